/*
 * Level one: it shows the bottom-centre banner and sends Escape back to build index 1. A one-tap
 * tablet step locks the juice pack, slides the cap off and makes the tablet visible and hittable,
 * and next_Button then moves on to level two through the loading scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BB_Scene_1 : MonoBehaviour {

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

	public void Tablet_Button(){

		GameObject.Find ("indi (3)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        
		// Both the tk2dButton and the Animator are turned off, so the juice pack stops reacting
		// and animating once this step starts.
		GameObject.Find ("juice_pack").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("juice_pack").GetComponent<Animator> ().enabled = false;

		iTween.MoveTo(GameObject.Find("tablet-cap"),iTween.Hash("position", new Vector3(-0.9f, -0.72f, 0f), "time",2f,"easetype", iTween.EaseType.linear, "islocal",true));
		GameObject.Find("tablet").GetComponent<BoxCollider>().enabled = true;



		// The hint swaps here: "indi (3)" was hidden above and "indi (2)" is shown in its place.
		GameObject.Find("indi (2)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("tablet").GetComponent <SpriteRenderer> ().enabled = true;
	}

	public void next_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		LoadingScene.SceneNumber = 2; 
		SceneManager.LoadScene("LoadingScene");
	}
}
