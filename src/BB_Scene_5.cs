/*
 * Level five: it shows the bottom-centre banner and returns to build index 1 on Escape. Its next
 * button plays the click feedback and loads scene 6 through the loading scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class BB_Scene_5 : MonoBehaviour {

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

	public void next_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		LoadingScene.SceneNumber = 6; 
		SceneManager.LoadScene("LoadingScene");
	}

}
