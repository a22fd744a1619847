/*
 * Level four: Bottle_Button locks the bottle's button and animation, moves the cap away over one
 * second, makes the bottle draggable and swaps the hint sprite. next_Button then moves on to level
 * five through the loading scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BB_Scene_4 : MonoBehaviour {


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

	public void Bottle_Button(){

		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bottle").GetComponent <tk2dButton> ().enabled = false;
		GameObject.Find("bottle").GetComponent <Animator> ().enabled = false;
		GameObject.Find("indica").GetComponent <SpriteRenderer> ().enabled = false;
		iTween.MoveTo(GameObject.Find("cap"),iTween.Hash("position", new Vector3(-2.43f, -3.37f, 0f), "time",1f,"easetype", iTween.EaseType.linear, "islocal",true));
		// Drag is added only after the tk2dButton is switched off, so from here on the bottle is
		// dragged rather than tapped.
		GameObject.Find("bottle").AddComponent <Drag> ();
		GameObject.Find("indica (1)").GetComponent <SpriteRenderer> ().enabled = true;

	}

	public void next_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		LoadingScene.SceneNumber = 5; 
		SceneManager.LoadScene("LoadingScene");
	}
}
