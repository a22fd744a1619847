/*
 * Builds each scene of the build list in code rather than from a file. Register adds eleven setups
 * whose order gives the build indices. Each setup makes its objects through the helpers at the
 * bottom: Script gives an object with one script, Button wires a collider and a tk2dButton to call
 * a level method by name, Item makes a draggable thing, Trigger a BB_Collider, and Inactive an
 * object that starts deactivated. Engine.Load runs a setup with its output held back, then calls
 * Awake on every script and Start on the enabled ones.
 */
using UnityEngine;

// The build list. Scenes are not written: each one holds only what its scripts need, the objects
// that they do not name come from GameObject.Find. Triggers stand apart from the origin, where the
// other objects start, and from the places that their scene's tweens send things.
static class Scenes {

	/// <summary>
	/// The order of these calls is the build order: LoadingScene is index 0, which Program.Start
	/// loads first, the main menu is 1, and BB_Scene_1 to BB_Scene_9 are 2 to 10.
	/// </summary>
	public static void Register () {
		Engine.AddScene ("LoadingScene", () => Script<LoadingScene> ("LoadingScene"));
		Engine.AddScene ("BB_Main_Menu", MainMenu);
		Engine.AddScene ("BB_Scene_1", Scene1);
		Engine.AddScene ("BB_Scene_2", Scene2);
		Engine.AddScene ("BB_Scene_3", Scene3);
		Engine.AddScene ("BB_Scene_4", Scene4);
		Engine.AddScene ("BB_Scene_5", Scene5);
		Engine.AddScene ("BB_Scene_6", Scene6);
		Engine.AddScene ("BB_Scene_7", Scene7);
		Engine.AddScene ("BB_Scene_8", Scene8);
		Engine.AddScene ("BB_Scene_9", Scene9);
	}

	static void MainMenu () {
		BB_Main_Menu menu = Script<BB_Main_Menu> ("BB_Main_Menu");
		// Each message is a method name of the level script, which Engine.Call finds by
		// reflection; a name that matches no method makes the tap write nothing.
		Button ("play", menu, "Play_Button");
		Button ("rate us", menu, "Rate_us_Button");
		Button ("more fun", menu, "More_fun_Button");
		pop_out_script popOut = Script<pop_out_script> ("pop_out_script");
		// The popup starts inactive and yes and no become its children, so Engine.Reachable
		// ignores them until the script activates the popup.
		popOut.popOut = Inactive ("popup");
		Button ("yes", popOut, "yesBtn").transform.parent = popOut.popOut.transform;
		Button ("no", popOut, "noBtn").transform.parent = popOut.popOut.transform;
	}

	static void Scene1 () {
		BB_Scene_1 level = Script<BB_Scene_1> ("BB_Scene_1");
		Trigger ("Mouth_collider");
		// Only the apple seed can be dragged at first; the other foods and the tablet keep their
		// colliders off until the level turns them on.
		Item ("appel-seed", true);
		foreach (string name in new[] { "banana", "fruites", "mango-piece", "peach", "tablet" }) {
			Item (name, false);
		}
		GameObject glass = new GameObject ("glass");
		glass.tag = "Glass";
		glass.AddComponent<BoxCollider> ();
		// Passing false leaves the collider on but the tk2dButton disabled, so a tap reaches the
		// button, yet its OnMouseDown sends nothing until the level enables it.
		Button ("juice_pack", level, "Tablet_Button", false);
		Button ("next button", level, "next_Button");
	}

	static void Scene2 () {
		BB_Scene_2 level = Script<BB_Scene_2> ("BB_Scene_2");
		level.Headset = Inactive ("Headset");
		BB_Collider ear = Trigger ("Ear_collider");
		ear.Headset = level.Headset;
		ear.instrument = Inactive ("instrument");
		Item ("head-set", true);
		new GameObject ("check-up-instrument").AddComponent<BoxCollider> ();
		Button ("ipod", level, "headset_Button", false);
		Button ("next", level, "next_Buttons");
	}

	static void Scene3 () {
		BB_Scene_3 level = Script<BB_Scene_3> ("BB_Scene_3");
		// Index i is named "number (i + 1)", and only the first one's renderer starts enabled.
		level.number = new GameObject[20];
		for (int i = 0; i < level.number.Length; i++) {
			level.number[i] = new GameObject ("number (" + (i + 1) + ")");
			level.number[i].AddComponent<SpriteRenderer> ().enabled = i == 0;
		}
		Trigger ("Blood_P_collider");
		Item ("cloth", true);
		Button ("buttons", level, "Blood_p_check_Button", false);
		Button ("next button", level, "next_Button");
	}

	static void Scene4 () {
		// GameManager's Awake stores it in GameManager.Instance; Load runs every Awake before any
		// Start, and each load makes a new one whose wipe count starts at zero.
		Script<GameManager> ("GameManager");
		BB_Scene_4 level = Script<BB_Scene_4> ("BB_Scene_4");
		Trigger ("Particle_Collider").drop = new GameObject ("drop");
		Button ("bottle", level, "Bottle_Button");
		foreach (string name in new[] { "tissue-paper", "drop_s", "therma-meter" }) {
			new GameObject (name).AddComponent<BoxCollider> ();
		}
		Button ("next button", level, "next_Button");
	}

	static void Scene5 () {
		BB_Scene_5 level = Script<BB_Scene_5> ("BB_Scene_5");
		Trigger ("Go_To_Hos_col").Struct_ = new GameObject ("stature");
		Item ("stature1", true);
		Button ("next button", level, "next_Button");
	}

	static void Scene6 () {
		BB_Scene_6 level = Script<BB_Scene_6> ("BB_Scene_6");
		level.Ecg_Button = Inactive ("Ecg_Button");
		level.ultra_machine = Inactive ("ultra_machine");
		level.instrument = Inactive ("instrument");
		level.oxygen_button_ = Inactive ("oxygen_button_");
		level.thermameter_ = Inactive ("thermameter_");
		Button ("light_On_Button", level, "Light_On_Button");
		Button ("heart-beat-checking-machine", level, "ECG_Lines_Button", false);
		Button ("ultrasound-machine-button", level, "ultrasound_Button", false);
		Button ("stretoscope_button", level, "stretoscope_button", false);
		Button ("oxygen-mask-button", level, "oxygen_button", false);
		// Both oxygen switches sit under the inactive oxygen_button_, so neither can be tapped
		// until it is activated; off-2 also starts disabled.
		Button ("on-2", level, "oxygen_On").transform.parent = level.oxygen_button_.transform;
		Button ("off-2", level, "oxygen_Off", false).transform.parent = level.oxygen_button_.transform;
		Button ("thermameter_button", level, "thermameter_button", false);
		Button ("next button", level, "next_Button");
	}

	static void Scene7 () {
		BB_Scene_7 level = Script<BB_Scene_7> ("BB_Scene_7");
		Button ("light_On_Button", level, "Light_On_Button");
		Button ("next button", level, "next_Button");
	}

	static void Scene8 () {
		BB_Scene_8 level = Script<BB_Scene_8> ("BB_Scene_8");
		Button ("bandage-buttone", level, "bandage_button_");
		Button ("bottle", level, "bottle_button_", false);
		Button ("tissue-paper", level, "Tissue_Paper_Box");
		Button ("next button", level, "next_Button");
	}

	static void Scene9 () {
		BB_Scene_9 level = Script<BB_Scene_9> ("BB_Scene_9");
		level.powder = Inactive ("powder");
		Button ("pamper-button", level, "Pamper_Button");
		for (int i = 1; i <= 4; i++) {
			Button (i + "p (1)", level, "pamper_Select" + i);
		}
		Button ("pacifir-button", level, "Chusni");
		for (int i = 1; i <= 3; i++) {
			Button (i + "c", level, "Chusni_selection" + i);
		}
		Button ("baby-hair-catch", level, "Hair_cature");
		for (int i = 1; i <= 5; i++) {
			Button (i + "h (1)", level, "Hair_cature_selec" + i);
		}
		Button ("baby-powder-button", level, "power_button");
		Button ("feder-button", level, "fidder_button");
		Button ("home", level, "Home_Button");
		// the fifth pamper is unlocked by a rewarded video
		ElneRex_Rewaded_vieo_tk2d_finalFont locked = Button ("5p (1)", level, "pamper_Select5", false).AddComponent<ElneRex_Rewaded_vieo_tk2d_finalFont> ();
		locked.lockIcon = new Sprite { name = "lock icon" };
		locked.videoIcon = new GameObject ("video icon");
		locked.videoIcon.AddComponent<SpriteRenderer> ().sprite = new Sprite { name = "video" };
		locked.RewardedPopUp = new GameObject ("rewarded popup");
		locked.RewardedPopUp.AddComponent<Animator> ().enabled = false;
	}

	/// <summary>
	/// While a setup runs, Engine.Added calls no Awake, so every script made here gets its Awake
	/// from Load once the whole scene exists.
	/// </summary>
	static T Script<T> (string name) where T : MonoBehaviour {
		return new GameObject (name).AddComponent<T> ();
	}

	static GameObject Button (string name, MonoBehaviour target, string message, bool on = true) {
		GameObject button = new GameObject (name);
		button.AddComponent<BoxCollider> ();
		tk2dButton sender = button.AddComponent<tk2dButton> ();
		sender.targetObject = target.gameObject;
		sender.messageName = message;
		sender.enabled = on;
		return button;
	}

	// an item that the player drags, its collider on or, until the game turns it on, off
	static void Item (string name, bool on) {
		GameObject item = new GameObject (name);
		item.AddComponent<Drag> ();
		item.AddComponent<BoxCollider> ().enabled = on;
	}

	/// <summary>
	/// At (-4, 2, 0) nothing that starts at the origin is within one unit in x and y, which is what
	/// Engine.Touch counts as overlap, so only an item dragged onto it enters.
	/// </summary>
	static BB_Collider Trigger (string name) {
		BB_Collider trigger = Script<BB_Collider> (name);
		trigger.gameObject.AddComponent<BoxCollider> ();
		trigger.transform.position = new Vector3 (-4f, 2f, 0f);
		return trigger;
	}

	static GameObject Inactive (string name) {
		GameObject inactive = new GameObject (name);
		inactive.SetActive (false);
		return inactive;
	}
}
