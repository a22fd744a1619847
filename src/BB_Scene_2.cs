/*
 * Level two: headset_Button counts taps in h_counter and starts a coroutine for each tap. After a
 * one-second delay that coroutine branches on the count. On the first tap it plays the ringtone
 * and the music animation, and on the second it stops them, hides Headset, slides the ipod off to
 * the left and makes the check-up instrument draggable.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BB_Scene_2 : MonoBehaviour {

	public GameObject Headset;

	/// <summary>
	/// The coroutine reads this tap count, and values above 2 match neither branch.
	/// </summary>
	int h_counter;
	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape) == true)
		{
			Application.LoadLevel(1);
		}
	}
	
	public void headset_Button(){
		h_counter++;
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		// The ipod button is disabled on every tap, so a second tap is only possible after the
		// first branch re-enables it about 8 s later (1 s + 7 s).
		GameObject.Find ("ipod").GetComponent <tk2dButton> ().enabled = false;

		StartCoroutine (headset_Button_p ());
	
	}
	IEnumerator headset_Button_p(){
		// h_counter is checked after this wait, so the branch follows the count as it stands one
		// second after the tap.
		yield return new WaitForSeconds (1f);
		if (h_counter == 1) {
			GameObject.Find ("music_lines").GetComponent <Animator> ().enabled = true;
			GameObject.Find("best_ringtone (1)").GetComponent<AudioSource>().Play();
			GameObject.Find("indih (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find("on-2").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find("off-2").GetComponent <SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (7f);
			GameObject.Find ("ipod").GetComponent <tk2dButton> ().enabled = true;
			GameObject.Find("indih (1)").GetComponent <SpriteRenderer> ().enabled = true;
		}
		if (h_counter == 2) {
			GameObject.Find("best_ringtone (1)").GetComponent<AudioSource>().Stop();
			GameObject.Find("indih (1)").GetComponent <SpriteRenderer> ().enabled = false;
			GameObject.Find("off-2").GetComponent <SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("music_lines").GetComponent <Animator> ().enabled = false;
			// Headset must be assigned in the Inspector; it is deactivated here and nothing in
			// this class turns it back on.
			Headset.gameObject.SetActive(false);
			GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
			iTween.MoveTo(GameObject.Find("ipod"),iTween.Hash("position", new Vector3(-12f, -3.54f, 0f), "time",1f,"easetype", iTween.EaseType.linear, "islocal",true));
			GameObject.Find("check-up-instrument").AddComponent <Drag> ();
			GameObject.Find("indih (2)").GetComponent <SpriteRenderer> ().enabled = true;

		}
	}
	public void next_Buttons(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		Debug.Log ("3rd scene");
		LoadingScene.SceneNumber = 3; 
		SceneManager.LoadScene("LoadingScene");
	}

}
