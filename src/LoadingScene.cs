/*
 * Waits one second, then loads build index SceneNumber + 1 when it is 1 to 9 (4 gives 5),
 * otherwise index 1.
 */
using UnityEngine;
using System.Collections;

public class LoadingScene : MonoBehaviour {

	// 1-9: BB_Scene_1-9; 0 (start-up) and 10 (home): the main menu
	public static int SceneNumber;

	void Start () {
		StartCoroutine (Loading_p ());
	}

	IEnumerator Loading_p () {
		yield return new WaitForSeconds (1f);
		if (SceneNumber >= 1 && SceneNumber <= 9) {
			Application.LoadLevel (SceneNumber + 1);
		} else {
			Application.LoadLevel (1);
		}
	}
}
