/*
 * Shows a quit confirmation popup on Escape; yesBtn quits the application and noBtn hides the
 * popup again.
 */
using UnityEngine;
using UnityEngine.UI;

public class pop_out_script : MonoBehaviour {

	public GameObject popOut;

	void Start () {
		popOut.SetActive (false);
	}

	void Update () {

		if (Input.GetKeyDown (KeyCode.Escape)) {
			popOut.SetActive (true);
		}
	}

	void yesBtn(){
		Application.Quit ();
	}

	void noBtn(){
		popOut.SetActive (false);
		print ("YesComing");
	}
}
