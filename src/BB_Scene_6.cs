/*
 * Guides the player through five timed check-ups in a fixed order: ECG, ultrasound, stretoscope,
 * oxygen and thermameter. A light-on press first brings the equipment into view. Each public
 * button handler plays click feedback, disables its own tk2dButton so repeat taps are ignored, and
 * starts a coroutine. That coroutine shows the step's panel, waits, celebrates, hides the panel
 * and finally enables and un-dims the next step's button, so a step can only begin once the one
 * before it has finished. Objects are found by name on every use, the oxygen step is split over
 * three handlers, and the thermameter step ends by sliding in the next button, which stores 7 in
 * LoadingScene.SceneNumber and loads the LoadingScene scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class BB_Scene_6 : MonoBehaviour {

	/// <summary>
	/// Step panels switched on and off with SetActive: Ecg_Button for the ECG step, ultra_machine
	/// for ultrasound, instrument for stretoscope, oxygen_button_ for oxygen and thermameter_ below
	/// for the thermameter step. They must be assigned here because GameObject.Find does not return
	/// inactive objects.
	/// </summary>
	public GameObject Ecg_Button;
	public GameObject ultra_machine;
	public GameObject streto_button;
	public GameObject instrument;
	public GameObject injection_;
	public GameObject oxygen_button_;

	public GameObject thermameter_;

	// Use this for initialization
	void Start () {
		
		// Alpha 0.1 dims the four later step buttons. Each is restored to alpha 1 by the step
		// before it, at the same moment its tk2dButton is enabled. The heart-beat machine is not
		// dimmed because the ECG step comes first.
		GameObject.Find ("ultrasound-machine-button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0.1f);
		GameObject.Find ("stretoscope_button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0.1f);
		GameObject.Find ("oxygen-mask-button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0.1f);
		GameObject.Find ("thermameter_button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0.1f);
		 

	}

	// Update is called once per frame
	void Update () {

		// Return To Main Menu
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Loads the scene at build index 1. Escape is checked every frame, so it also works
			// while a step's coroutine is still waiting.
			Application.LoadLevel(1);
		}
		
	}

	/// <summary>
	/// The light-on button loses its collider, Animator, tk2dButton and sprite, so it can neither
	/// be clicked again nor keep animating. The rest of the intro waits one second in
	/// Light_On_Button_p.
	/// </summary>
	public void Light_On_Button(){

		//disable the collider after onclick
		GameObject.Find ("light_On_Button").GetComponent<BoxCollider> ().enabled = false;

		//playing the button sound
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("light_On_Button").GetComponent<Animator>().enabled = false;

		GameObject.Find ("light_On_Button").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("light_On_Button").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("light-off").GetComponent<SpriteRenderer>().enabled = false;

		// This banner stays up only until Light_On_Button_p hides it after its one-second wait.
		GameObject.Find ("its-check-up-time").GetComponent<SpriteRenderer>().enabled = true;


		GameObject.Find ("its time to treatment (1)").GetComponent<AudioSource> ().Play ();


		StartCoroutine (Light_On_Button_p ());
	}


	IEnumerator Light_On_Button_p() {

		// after 1second switch on lights and switch off light off button  
		yield return new WaitForSeconds(1f);

		// Enabling the Animators on the seven off-light objects lets their animations run from
		// this point.
		GameObject.Find ("off-light").GetComponent<Animator>().enabled = true;

		GameObject.Find ("off-light (1)").GetComponent<Animator>().enabled = true;

		GameObject.Find ("off-light (2)").GetComponent<Animator>().enabled = true;

		GameObject.Find ("off-light (3)").GetComponent<Animator>().enabled = true;

		GameObject.Find ("off-light (4)").GetComponent<Animator>().enabled = true;

		GameObject.Find ("off-light (5)").GetComponent<Animator>().enabled = true;

		GameObject.Find ("off-light (6)").GetComponent<Animator>().enabled = true;

		GameObject.Find ("its-check-up-time").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();

		// moving the check up machines into place
		iTween.MoveTo(GameObject.Find ("heart-beat-checking-machine"), iTween.Hash(
			"position",  new Vector3(2.26f,-0.39f,0f), 
			"time",1f, 
			"easetype", iTween.EaseType.linear
			,"islocal",true)
		);

		// All five moves use local positions reached in 1 s with linear easing. The right column
		// sits at x 2.26 (y -0.39, -1.87, -3.367) and the left column at x -2.5 (y -1.49, -3.13).
		iTween.MoveTo(GameObject.Find ("ultrasound-machine-button"), iTween.Hash(
			"position",  new Vector3(2.26f,-1.87f,0f), 
			"time",1f, 
			"easetype", iTween.EaseType.linear
			,"islocal",true)
		);

		iTween.MoveTo(GameObject.Find ("stretoscope_button"), iTween.Hash(
			"position",  new Vector3(2.26f,-3.367f,0f), 
			"time",1f, 
			"easetype", iTween.EaseType.linear
			,"islocal",true)
		);


		GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play (); 

		iTween.MoveTo(GameObject.Find ("oxygen-mask-button"), iTween.Hash(
			"position",  new Vector3(-2.5f,-1.49f,0f), 
			"time",1f, 
			"easetype", iTween.EaseType.linear
			,"islocal",true)
		);

		iTween.MoveTo(GameObject.Find ("thermameter_button"), iTween.Hash(
			"position",  new Vector3(-2.5f,-3.13f,0f), 
			"time",1f, 
			"easetype", iTween.EaseType.linear
			,"islocal",true)
		);

		// Only the heart-beat machine is enabled here. It becomes clickable in the same frame the
		// moves start, so the ECG step can begin while it is still sliding in.
		GameObject.Find ("heart-beat-checking-machine").GetComponent<tk2dButton>().enabled = true;

	}

	//check up 1 i.e ECG lines: play the heart beat and disable the button to prevent multiclick
	public void ECG_Lines_Button(){


		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find("heart beat (1)").GetComponent<AudioSource>().Play();

		GameObject.Find ("heart-beat-checking-machine").GetComponent<tk2dButton>().enabled = false;

		StartCoroutine (ECG_Lines_Button_p ());
	}

	/// <summary>
	/// Traced from the press: panel and particles at 1 s, "perfect" at 6 s, panel hidden and
	/// heartbeat stopped at 7 s, ultrasound button enabled and un-dimmed at 9 s. The braces after
	/// each yield are plain blocks, so the code inside runs after that wait and the nesting adds no
	/// delay of its own.
	/// </summary>
	IEnumerator ECG_Lines_Button_p() {

		// after 1seconde gud3 partical exploted and ecg lines shown
		yield return new WaitForSeconds(1f); {

			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

			Ecg_Button.gameObject.SetActive(true);


		}

		GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();


		// after 5 seconds perfect is displayed
		yield return new WaitForSeconds(5f); {

			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("perfect").GetComponent<SpriteRenderer> ().enabled = true;

			GameObject.Find ("perfect (1)").GetComponent<AudioSource> ().Play ();

			// after 1 seconde hiding images and audio sound
			yield return new WaitForSeconds(1f); {

				GameObject.Find ("perfect").GetComponent<SpriteRenderer> ().enabled = false;

				GameObject.Find ("heart beat (1)").GetComponent<AudioSource>().Stop();

				Ecg_Button.gameObject.SetActive(false);

				GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();

				//after 2 seconds enable check up 2
				yield return new WaitForSeconds(2f); {

					// Enabling the tk2dButton and restoring alpha 1 together is how one step
					// unlocks the next. The ultrasound button was dimmed to 0.1 in Start.
					GameObject.Find("ultrasound-machine-button").GetComponent<tk2dButton>().enabled = true;

					GameObject.Find ("ultrasound-machine-button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

				}
				 
			}
		}
	}

	//button press and disable the button to disable multiclick
	public void ultrasound_Button(){

		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("heart beat (1)").GetComponent<AudioSource> ().Play ();
		// Both sounds run through the whole step and are stopped together when Waoo! appears.
		GameObject.Find ("water drops dripping (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find ("ultrasound-machine-button").GetComponent<tk2dButton> ().enabled = false;

		StartCoroutine (ultrasound_Button_p ());
	}

	/// <summary>
	/// Traced from the press: panel at 1 s. Image tweens to x 0.17, then at 2 s to x -0.17. Panel1
	/// tweens to x -0.7 at 1 s, to 0.2 at 3 s and back to -0.7 at 4 s. Each tween lasts 2 s but a
	/// new one can start before the previous one on the same object has ended. Waoo! appears at 9
	/// s, the panel is hidden at 10 s and the stretoscope button unlocks at 12 s.
	/// </summary>
	IEnumerator ultrasound_Button_p(){

		// after 1seconde gud3 partical exploted and ultrasound machine shown
		yield return new WaitForSeconds(1f); {

			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

			ultra_machine.gameObject.SetActive(true);
		}



		GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("ultrasound").GetComponent<SpriteRenderer> ().enabled = true;



		iTween.MoveTo (GameObject.Find ("Image"), iTween.Hash(
			"position", new Vector3 (0.17f, 0.02f, 0f),
			"time", 2f,
			"easetype", iTween.EaseType.linear, "islocal", true));

		iTween.MoveTo (GameObject.Find ("Panel1"), iTween.Hash(
			"position", new Vector3 (-0.7f, 0.02f, 0f),
			"time", 2f,
			"easetype", iTween.EaseType.linear, "islocal", true));



		yield return new WaitForSeconds(1f); 

		iTween.MoveTo (GameObject.Find ("Image"), iTween.Hash(
			"position", new Vector3 (-0.17f, 0.02f, 0f),
			"time", 2f,
			"easetype", iTween.EaseType.linear, "islocal", true));

		yield return new WaitForSeconds(1f); 

		iTween.MoveTo (GameObject.Find ("Panel1"), iTween.Hash(
			"position", new Vector3 (0.2f, 0.02f, 0f),
			"time", 2f,
			"easetype", iTween.EaseType.linear, "islocal", true));


		yield return new WaitForSeconds(1f); 

		iTween.MoveTo (GameObject.Find ("Panel1"), iTween.Hash(
			"position", new Vector3 (-0.7f, 0.02f, 0f),
			"time", 2f,
			"easetype", iTween.EaseType.linear, "islocal", true));


		// after 5 seconds waoo! dispalyed and check up ends
		yield return new WaitForSeconds(5f); {

			GameObject.Find ("heart beat (1)").GetComponent<AudioSource>().Stop();

			GameObject.Find ("water drops dripping (1)").GetComponent<AudioSource>().Stop();


			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("Waoo!").GetComponent<SpriteRenderer> ().enabled = true;

			GameObject.Find ("wow (1)").GetComponent<AudioSource> ().Play ();

			//after 1seconde waoo!  displayed is disabled
			yield return new WaitForSeconds(1f); {

				GameObject.Find ("Waoo!").GetComponent<SpriteRenderer> ().enabled = false;

				ultra_machine.gameObject.SetActive(false);

				GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();


				yield return new WaitForSeconds(2f); {

					// Unlocks the stretoscope step the same way the ECG step unlocks ultrasound:
					// enable the tk2dButton and lift the alpha from 0.1 to 1.
					GameObject.Find ("stretoscope_button").GetComponent<tk2dButton> ().enabled = true;

					GameObject.Find ("stretoscope_button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);


				}
			}

		}


	}

	//button press and disable the button to disable multiclick
	public void stretoscope_button(){

		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("heart beat (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("water drops dripping (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find ("stretoscope_button").GetComponent<tk2dButton> ().enabled = false;

		StartCoroutine (stretoscope_button_p ());
	}

	/// <summary>
	/// Traced from the press: instrument panel and heart sprite at 1 s, sounds stopped and
	/// "perfect" at 6 s, panel hidden at 7 s, oxygen button unlocked at 9 s.
	/// </summary>
	IEnumerator stretoscope_button_p(){

		// after 1seconde gud3 partical exploted and stretoscope shown
		yield return new WaitForSeconds(1f); {
			instrument.gameObject.SetActive(true);

			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("heart").GetComponent<SpriteRenderer> ().enabled = true;

		}
		// after 5 seconds perfect dispalyed and check up ends
		yield return new WaitForSeconds(5f); {

			GameObject.Find ("heart beat (1)").GetComponent<AudioSource>().Stop();

			GameObject.Find ("water drops dripping (1)").GetComponent<AudioSource>().Stop();


			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("perfect").GetComponent<SpriteRenderer> ().enabled = true;

			GameObject.Find ("perfect (1)").GetComponent<AudioSource> ().Play ();

			//after 1seconde perfect displayed is disabled
			yield return new WaitForSeconds(1f); {

				GameObject.Find ("perfect").GetComponent<SpriteRenderer> ().enabled = false;

				instrument.gameObject.SetActive(false);

				GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();


				yield return new WaitForSeconds(2f); {

					GameObject.Find ("oxygen-mask-button").GetComponent<tk2dButton> ().enabled = true;

					GameObject.Find ("oxygen-mask-button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

				}

			}
		}

	}
//Button press and disable the button to disable multiclick
	public void oxygen_button(){

		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		 
		GameObject.Find ("oxygen-mask-button").GetComponent<tk2dButton> ().enabled = false;

		StartCoroutine (oxygen_button_p ());
	}

	/// <summary>
	/// This coroutine only reveals the oxygen panel after 1 s. The step then advances through the
	/// on-2 and off-2 buttons handled by oxygen_On and oxygen_Off.
	/// </summary>
	IEnumerator oxygen_button_p(){

		// after 1second gud3 partical exploted and oxygen mask shown for the 4th check up
		yield return new WaitForSeconds(1f); {
			oxygen_button_.gameObject.SetActive(true);
			GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();

			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

		}

		yield return new WaitForSeconds(2f);
	}

	/// <summary>
	/// Pressing on-2 disables it, shows the off-2 sprite and starts breathing. Off-2 only becomes
	/// clickable 4 s later in oxygen_On_P, so breathing lasts at least that long.
	/// </summary>
	public void oxygen_On()  {
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("breathing (1)").GetComponent<AudioSource>().Play();

		GameObject.Find ("on-2").GetComponent<tk2dButton> ().enabled = false;


		GameObject.Find ("breathing (1)").GetComponent<AudioSource>().Play();

		GameObject.Find ("off-2").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("on-2").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find ("on-2").GetComponent<Animator>().enabled = false;

 

		StartCoroutine (oxygen_On_P ());


	}

	IEnumerator oxygen_On_P() {

		//off button is enabled after 4seconds
		yield return new WaitForSeconds(4f);

		GameObject.Find ("off-2").GetComponent<tk2dButton> ().enabled = true;

  

	}

	/// <summary>
	/// Ends the oxygen step within this single call, with no wait. It restores the on-2 sprite
	/// while its tk2dButton stays disabled, hides the oxygen panel, stops breathing and unlocks the
	/// thermameter button.
	/// </summary>
	public void oxygen_Off()  {

		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("off-2").GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find ("off-2").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find ("on-2").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("perfect").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("perfect (1)").GetComponent<AudioSource> ().Play ();

 
		oxygen_button_.gameObject.SetActive(false);

		GameObject.Find ("breathing (1)").GetComponent<AudioSource>().Stop();

		GameObject.Find ("perfect").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find ("thermameter_button").GetComponent<tk2dButton> ().enabled = true;

		GameObject.Find ("thermameter_button").gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

	}

	public void thermameter_button(){

		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("water drops dripping (1)").GetComponent<AudioSource>().Play();


		GameObject.Find ("thermameter_button").GetComponent<tk2dButton> ().enabled = false;

		StartCoroutine (thermameter_button_p ());
	}


	/// <summary>
	/// Traced from the press: panel at 1 s, notice sound and particles at 3 s, Waoo! at 8 s, then
	/// the panel is hidden with the scene-end sound and particles at 9 s. From 11 s the next button
	/// slides to local (2.11, 2.43) over 1 s.
	/// </summary>
	IEnumerator thermameter_button_p() {
		yield return new WaitForSeconds(1f);
			thermameter_.gameObject.SetActive(true);

		yield return new WaitForSeconds(2f);

			GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();

			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();


		yield return new WaitForSeconds(5f); {
			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("Waoo!").GetComponent<SpriteRenderer> ().enabled = true;

			GameObject.Find ("wow (1)").GetComponent<AudioSource> ().Play ();

			yield return new WaitForSeconds(1f); 
			{

				GameObject.Find ("Waoo!").GetComponent<SpriteRenderer> ().enabled = false;

				thermameter_.gameObject.SetActive(false);


				GameObject.Find ("water drops dripping (1)").GetComponent<AudioSource> ().Stop ();

				GameObject.Find ("msg_notis (1)").GetComponent<AudioSource> ().Play ();

				GameObject.Find ("Scene_ends (1)").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Scene_end").GetComponent<ParticleSystem> ().Play ();



				yield return new WaitForSeconds(2f); 
				{

					iTween.MoveTo (GameObject.Find ("next button"), iTween.Hash(
						"position", new Vector3 (2.11f, 2.43f, 0f),
						"time", 1f,
						"easetype", iTween.EaseType.linear, "islocal", true));

				}

			}

		}

	}

	public void next_Button(){

		 
		GameObject.Find ("button (1)").GetComponent<AudioSource> ().Play ();

		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

		// The target number is stored before the LoadingScene scene is requested on the next line.
		LoadingScene.SceneNumber = 7;

		SceneManager.LoadScene ("LoadingScene");

	}

}
