/*
 * Plays a single ambulance sequence. The light-on press hides its button and the light-off sprite,
 * then the coroutine shows a red light for 5 s while the ambulance sound plays. It then swaps to a
 * green light with congratulation sounds and particles, and 2 s later slides the next button in.
 * next_Button stores 8 in LoadingScene.SceneNumber and loads the LoadingScene scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class BB_Scene_7 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Return To Main Menu
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
		
	}

	public void Light_On_Button(){

		 
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("ambulance (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();


		// Disabling both the tk2dButton and its sprite removes the button, so the sequence cannot
		// be started twice.
		GameObject.Find ("light_On_Button").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("light_On_Button").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("light-off").GetComponent<SpriteRenderer>().enabled = false;

		StartCoroutine (Light_On_Button_p ());
	}

	IEnumerator Light_On_Button_p() {

		// The red light is enabled before the first yield, so it appears in the same frame as the
		// press.
		GameObject.Find ("red-light").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(5f); {

			GameObject.Find ("red-light").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find ("ambulance (1)").GetComponent<AudioSource>().Stop();

			GameObject.Find ("green-0light").GetComponent<SpriteRenderer>().enabled = true;

			GameObject.Find ("Congratulation").GetComponent<SpriteRenderer>().enabled = true;

			GameObject.Find ("congratulations (1)").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();

			GameObject.Find ("Scene_ends (1)").GetComponent<AudioSource>().Play();
			GameObject.Find ("Scene_end").GetComponent<ParticleSystem>().Play();


			yield return new WaitForSeconds(2f); 
			{
				// Lands at local (1.9, -1.9) after 1 s, about 8 s after the press.
				iTween.MoveTo (GameObject.Find ("next button"), iTween.Hash(
					"position", new Vector3 (1.9f, -1.9f, 0f),
					"time",1f, 
					"easetype", iTween.EaseType.linear
					,"islocal",true));


			}
		}

	}
		public void next_Button(){

		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

	 
		LoadingScene.SceneNumber = 8;

		SceneManager.LoadScene ("LoadingScene");

	}
}
