/*
 * Level three: a timed countdown steps through the sprites in number one second at a time. It then
 * shows "perfect", plays the end sounds and particles, stops the ticking and slides the next
 * button into view. Blood_p_check_Button starts the countdown after locking the "buttons" object,
 * and next_Button moves on to level four.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BB_Scene_3 : MonoBehaviour {

	/// <summary>
	/// Sprites are stepped through in order; the array must hold at least 20 entries because the
	/// last step (i = 18) reads number[19].
	/// </summary>
	public GameObject[] number;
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
	void Blood_p_check_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("clock tick tick (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("indihand (1)").GetComponent <SpriteRenderer> ().enabled = false;
		GameObject.Find("buttons").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("buttons").GetComponent<Animator>().enabled = false;
		
		StartCoroutine (Blood_p_check_Button_p ());
		
	}
	IEnumerator Blood_p_check_Button_p(){
		// Trace: each pass hides number[i] and shows number[i+1], giving 0→1 through 18→19 over 19
		// one-second steps.
		for (int i = 0; i < 19; i++) 
		{
			// On the last pass the finish sequence runs first, including its 2 s pause, and the
			// final sprite swap still happens afterwards.
			if (i == 18) {
				GameObject.Find("perfect").GetComponent <SpriteRenderer> ().enabled = true;
				GameObject.Find("perfect (1)").GetComponent<AudioSource>().Play();
				yield return new WaitForSeconds(2f);

				GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();
				GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();
				GameObject.Find("clock tick tick (1)").GetComponent<AudioSource>().Stop();
				GameObject.Find("perfect").GetComponent <SpriteRenderer> ().enabled = false;
				GameObject.Find("outstanding (1)").GetComponent<AudioSource>().Play();
				
				iTween.MoveTo(GameObject.Find("next button"),iTween.Hash("position", new Vector3(2.03f, 2.68f, 0f), "time",1f,"easetype", iTween.EaseType.linear, "islocal",true));
			}
			number[i].GetComponent <SpriteRenderer> ().enabled = false;
			number[i+1].GetComponent <SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds(1f);
		}
	}
	public void next_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		LoadingScene.SceneNumber = 4; 
		SceneManager.LoadScene("LoadingScene");
	}
}
