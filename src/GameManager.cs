using UnityEngine;

public class GameManager : MonoBehaviour {

	public static GameManager Instance;

	// the tissue wipes of BB_Scene_4
	public int Number;

	void Awake () {
		Instance = this;
	}
}
