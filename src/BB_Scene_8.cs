/*
 * Runs a timed treatment sequence in a Unity scene by sliding objects with iTween, showing or
 * hiding sprites, and playing sounds and particle effects. The tk2dButton handlers form a chain:
 * the bandage step enables the bottle button, the bottle step slides in the tissue paper, the
 * tissue step slides in the next button, and the next handler loads the loading scene with scene
 * number 9. Each handler disables its own button before starting its coroutine, so a second tap
 * cannot restart that step. Every object is looked up by name with GameObject.Find at each use,
 * which only finds active objects, so each named object must exist and be active when its step
 * runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class BB_Scene_8 : MonoBehaviour {

	public GameObject sessior_b2;
	// Use this for initialization
	void Start () {
		// Slides the first button from its editor position to local (2.35, 1.27) over one second,
		// bringing it onto the screen.
		iTween.MoveTo(GameObject.Find("bandage-buttone"), iTween.Hash("position", new Vector3(2.35f, 1.27f , 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

    }

    // Update is called once per frame
    void Update () {
		// Unity also reports the Android back button as Escape, so either one loads the scene at
		// build index 1.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel(1); // Goes to your scene
		}

    }
    /// <summary>
    /// Called by the bandage button; the first step of the chain.
    /// </summary>
    public void bandage_button_()
    {
		GameObject.Find("bandage-buttone").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		StartCoroutine(bandage_button_p());
    }

    /// <summary>
    /// Everything before the final wait runs in one frame, and nothing follows that wait. The
    /// bandage button leaves to local x 12.35, the bottle enters at (-2.42, -3.63) and the wire
    /// leaves to x 12.42. Enabling the bottle's tk2dButton is the step that lets bottle_button_ be
    /// reached.
    /// </summary>
    IEnumerator bandage_button_p()
    {
		GameObject.Find("bandage").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("bandage-buttone"), iTween.Hash("position", new Vector3(12.35f, 1.27f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(-2.42f, -3.63f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find("open-sessior").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("open-catcher").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("wire"), iTween.Hash("position", new Vector3(12.42f, -3.63f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("bottle").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("indications").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();


		yield return new WaitForSeconds (2f);

    }
	/// <summary>
	/// The Gud particles started here keep running until bottle_button_p stops them about seven
	/// seconds later.
	/// </summary>
	public void bottle_button_()
	{
		GameObject.Find("bottle").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("indications").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		StartCoroutine (bottle_button_p());
	}

   /// <summary>
   /// Each two-second wait matches the two-second tween before it, so each move finishes before the
   /// next starts. Timeline: spray sound at 0 s, move to x 0.34 at 1 s, first three drops and a
   /// move to x -1.54 at 3 s, last three drops and a move back to 0.34 at 5 s, then at 7 s the
   /// effects stop and the bottle leaves.
   /// </summary>
   IEnumerator bottle_button_p()
    {
		GameObject.Find("spray (1)").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(0.3399997f, -3.19f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find("drop").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("drop (1)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("drop (2)").GetComponent<SpriteRenderer>().enabled = true;
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(-1.54f, -3.19f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find("drop (3)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("drop (4)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("drop (5)").GetComponent<SpriteRenderer>().enabled = true;
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(0.3399997f, -3.19f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find("spray (1)").GetComponent<AudioSource>().Stop();
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(-10.34f, -3.19f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
		// Bringing the tissue paper on screen at (-1.97, -3.46) sets up the next step, with
		// indications (1) as its hint.
		iTween.MoveTo(GameObject.Find("tissue-paper"), iTween.Hash("position", new Vector3(-1.97f, -3.46f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find("indications (1)").GetComponent<SpriteRenderer>().enabled = true;

    }

	public void Tissue_Paper_Box()
	{
		GameObject.Find("tissue-paper").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		GameObject.Find("indications (1)").GetComponent<SpriteRenderer>().enabled = false;
		StartCoroutine (Tissue_Paper_Box_p());
	}

	/// <summary>
	/// Each tissue move takes one second but the wait is two, leaving a one-second pause at every
	/// wipe position. Drops are hidden in the same groups they appeared in: drop and drop (1) at 2
	/// s, drops 2 to 5 at 4 s, while sprites 1 to 5 are shown.
	/// </summary>
	IEnumerator Tissue_Paper_Box_p()
	{
		GameObject.Find("cleaning (1)").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("tissue-paper"), iTween.Hash("position", new Vector3(0.03f, -2.04f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("drop").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("drop (1)").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("tissue-paper"), iTween.Hash("position", new Vector3(1.09f, -2.04f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("drop (2)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("drop (3)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("drop (4)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("drop (5)").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("tissue-paper"), iTween.Hash("position", new Vector3(-0.86f, -2.2f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds (2f);
		GameObject.Find("cleaning (1)").GetComponent<AudioSource>().Stop();
		GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();


		GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("tissue-paper"), iTween.Hash("position", new Vector3(-11.97f, -2.2f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo(GameObject.Find("tissue-paper"), iTween.Hash("position", new Vector3(-11.86f, 0.98f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();
		// After a one-second pause, the next button slides into view at (2.13, 2.57).
		yield return new WaitForSeconds (1);
		iTween.MoveTo(GameObject.Find("next button"), iTween.Hash("position", new Vector3(2.13f, 2.57f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
	}
	/// <summary>
	/// Handler for the next button at the end of the chain.
	/// </summary>
	public void next_Button()
	{
		GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
		// SceneNumber is set before the load call, so any code in the loaded scene that reads it
		// sees 9.
		LoadingScene.SceneNumber = 9;
		SceneManager.LoadScene ("LoadingScene");
	}

}
