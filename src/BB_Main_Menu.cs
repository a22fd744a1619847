/*
 * Main menu behaviour: on start it shows a bottom-centre banner through DorbeVan, and each public
 * button handler plays the shared click sound and particle burst before either loading level one
 * through the loading scene or opening a store page.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BB_Main_Menu : MonoBehaviour {

	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void Play_Button(){
		// GameObject.Find only returns active objects, so "button (1)" and "Button" must be active
		// in the scene or this line throws.
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		LoadingScene.SceneNumber = 1; 
		SceneManager.LoadScene("LoadingScene");
	}
	public void Rate_us_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.garrevik.newbornbaby");
	}
	public void More_fun_Button(){
		GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=cyretro");
	}
}
