/*
 * Plays each level through the Player helper, sending commands as a player would and checking with
 * Player.InOrder that the expected lines appear in that order among all those written. Other tests
 * check that taps and drags made too early write nothing. One test checks that the nose-wipe count
 * starts again on a new visit.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class LevelTests {

	/// <summary>
	/// One wipe is two drags: the tissue paper onto the nose trigger, then onto the drop_s object.
	/// </summary>
	static readonly string[] Wipe = { "drag tissue-paper to Particle_Collider", "drag tissue-paper to drop_s" };

	/// <summary>
	/// Repeats the pair and flattens it, so Wipes (3) gives six commands in wipe order.
	/// </summary>
	static string[] Wipes (int count) {
		return Enumerable.Repeat (Wipe, count).SelectMany (wipe => wipe).ToArray ();
	}

	[Fact]
	public void Level_1_feeding_plays_through () {
		// Each wait runs whole frames of 0.02 s, so "wait 12" is 600 frames for the level's timed
		// steps to finish.
		List<string> lines = new Player ("BB_Scene_1").Do (
			"drag appel-seed to Mouth_collider", "drag banana to Mouth_collider", "drag fruites to Mouth_collider",
			"drag mango-piece to Mouth_collider", "drag peach to Mouth_collider", "drag glass to Mouth_collider", "wait 12",
			"tap juice_pack", "drag tablet to Mouth_collider", "wait 7", "tap next button", "wait 2");
		// Only order is checked: other lines may come between the expected ones, and a missing or
		// misplaced one fails with all the lines seen.
		Player.InOrder (lines, "banana: collider on", "fruites: collider on", "mango-piece: collider on", "peach: collider on",
			"peach: hidden", "indi (1): shown", "drinking (1): sound plays", "Image: fill 0.5", "Image: fill 0", "juice_pack: button on",
			"tablet: shown", "tablet: scaled to (0, 0, 0)", "Scene_end: particles play", "next button: moved to (1.42, -3.46, 0)",
			"scene: LoadingScene", "scene: BB_Scene_2");
	}

	[Fact]
	public void Level_2_ear_check_plays_through () {
		List<string> lines = new Player ("BB_Scene_2").Do (
			"drag head-set to Ear_collider", "tap ipod", "wait 8", "tap ipod", "wait 2",
			"drag check-up-instrument to Ear_collider", "wait 12", "tap next", "wait 2");
		Player.InOrder (lines, "Headset: active", "ipod: button on", "best_ringtone (1): sound plays", "ipod: button on",
			"best_ringtone (1): sound stops", "Headset: inactive", "heart beat (1): sound plays", "instrument: active",
			"perfect: shown", "instrument: inactive", "next: moved to (1.42, -3.46, 0)", "log: 3rd scene", "scene: BB_Scene_3");
	}

	[Fact]
	public void Level_3_blood_pressure_plays_through () {
		List<string> lines = new Player ("BB_Scene_3").Do ("drag cloth to Blood_P_collider", "tap buttons", "wait 22", "tap next button", "wait 2");
		Player.InOrder (lines, "charcter-hand: shown", "buttons: button on", "clock tick tick (1): sound plays",
			"number (1): hidden", "number (2): shown", "number (19): shown", "perfect: shown", "clock tick tick (1): sound stops",
			"number (20): shown", "next button: moved to (2.03, 2.68, 0)", "scene: BB_Scene_4");
	}

	/// <summary>
	/// Each check uses a new Player, and Do returns only the lines written by its own commands, so
	/// Empty means the early move changed nothing the player would see.
	/// </summary>
	[Fact]
	public void Mistakes_in_levels_1_and_2_do_nothing () {
		// a button that is still off: the ipod before the head-set is on
		Assert.Empty (new Player ("BB_Scene_2").Do ("tap ipod", "wait 2"));
		// an item whose collider is still off: the banana before the appel-seed
		Assert.Empty (new Player ("BB_Scene_1").Do ("drag banana to Mouth_collider", "wait 2"));
		// an item not yet draggable onto the trigger: the instrument before the music
		Assert.Empty (new Player ("BB_Scene_2").Do ("drag check-up-instrument to Ear_collider", "wait 2"));
	}

	[Fact]
	public void Level_4_nose_spray_and_thermometer_plays_through () {
		// The spray comes first, then ten wipes, then the drops and the thermometer, each followed
		// by a wait long enough for its steps.
		List<string> lines = new Player ("BB_Scene_4").Do (new[] { "tap bottle", "drag bottle to Particle_Collider", "wait 7" }
			.Concat (Wipes (10)).Concat (new[] { "wait 2", "drag drop_s to Particle_Collider", "wait 7",
			"drag therma-meter to Particle_Collider", "wait 12", "tap next button", "wait 2" }).ToArray ());
		Player.InOrder (lines, "spray (1): sound plays", "water drop (4): shown", "spray (1): sound stops", "water drop (4): hidden",
			"Tissue-Paper-box: hidden", "water drops dripping (1): sound plays", "drop: inactive", "Waoo!: shown",
			"therma-meter: moved to (11.4, 1.39, 0)", "next button: moved to (1.42, -3.46, 0)", "scene: BB_Scene_5");
	}

	[Fact]
	public void Ten_wipes_clean_the_nose_and_a_new_visit_counts_from_nothing () {
		// One Player runs every step, so the wipe count built up in one Do carries into the next.
		Player player = new Player ("BB_Scene_4");
		string[] spray = { "tap bottle", "drag bottle to Particle_Collider", "wait 7" };
		player.Do (spray);
		// Nine wipes are one short, so the tissue box stays.
		Assert.DoesNotContain ("Tissue-Paper-box: hidden", player.Do (Wipes (9).Append ("wait 2").ToArray ()));
		// The tenth wipe reaches the count and the box hides.
		Player.InOrder (player.Do (Wipes (1).Append ("wait 2").ToArray ()), "water drop: hidden", "Tissue-Paper-box: hidden", "indica (3): shown");
		// back leaves for the main menu, and Visit then loads BB_Scene_4 again with a new
		// GameManager, so the count starts from zero and ten wipes are needed once more.
		player.Do ("back");
		player.Visit ("BB_Scene_4");
		Assert.Contains ("Tissue-Paper-box: hidden", player.Do (spray.Concat (Wipes (10)).Append ("wait 2").ToArray ()));
	}

	[Fact]
	public void Level_5_ambulance_plays_through () {
		List<string> lines = new Player ("BB_Scene_5").Do ("drag stature1 to Go_To_Hos_col", "wait 10", "tap next button", "wait 2");
		Player.InOrder (lines, "ambulance (1): sound plays", "stature: scaled to (0, 0, 0)", "ambulance: scaled to (0, 0, 0)",
			"ambulance (1): sound stops", "next button: moved to (1.42, -3.46, 0)", "scene: BB_Scene_6");
	}

	[Fact]
	public void Level_6_hospital_check_up_plays_through () {
		List<string> lines = new Player ("BB_Scene_6").Do ("tap light_On_Button", "wait 2", "tap heart-beat-checking-machine", "wait 10",
			"tap ultrasound-machine-button", "wait 13", "tap stretoscope_button", "wait 10", "tap oxygen-mask-button", "wait 2",
			"tap on-2", "wait 5", "tap off-2", "tap thermameter_button", "wait 13", "tap next button", "wait 2");
		Player.InOrder (lines, "off-light (6): animator on", "Ecg_Button: active", "Ecg_Button: inactive", "ultra_machine: active",
			"ultra_machine: inactive", "instrument: active", "instrument: inactive", "oxygen_button_: active", "breathing (1): sound plays",
			"off-2: button on", "oxygen_button_: inactive", "breathing (1): sound stops", "thermameter_: active", "thermameter_: inactive",
			"next button: moved to (2.11, 2.43, 0)", "scene: BB_Scene_7");
	}

	[Fact]
	public void A_check_up_button_does_nothing_before_the_one_before_has_ended () {
		Player player = new Player ("BB_Scene_6");
		// Five seconds after its tap the heart-beat check is still running, so the next button
		// still ignores taps.
		player.Do ("tap light_On_Button", "wait 2", "tap heart-beat-checking-machine", "wait 5");
		Assert.Empty (player.Do ("tap ultrasound-machine-button"));
		// on-2 sits under the still inactive oxygen_button_, so it cannot be reached yet.
		Assert.Empty (player.Do ("tap on-2"));
		// Four more seconds end the heart-beat check, and the ultrasound button is turned on
		// within that wait, so the tap after it works.
		Player.InOrder (player.Do ("wait 4", "tap ultrasound-machine-button", "wait 2"), "ultrasound-machine-button: button on", "ultra_machine: active");
	}

	[Fact]
	public void Level_7_lights_play_through () {
		List<string> lines = new Player ("BB_Scene_7").Do ("tap light_On_Button", "wait 8", "tap next button", "wait 2");
		Player.InOrder (lines, "ambulance (1): sound plays", "red-light: shown", "red-light: hidden", "green-0light: shown",
			"Congratulation: shown", "congratulations (1): sound plays", "next button: moved to (1.9, -1.9, 0)", "scene: BB_Scene_8");
	}

	[Fact]
	public void Level_8_wound_cleaning_plays_through () {
		List<string> lines = new Player ("BB_Scene_8").Do ("tap bandage-buttone", "tap bottle", "wait 10", "tap tissue-paper", "wait 8",
			"tap next button", "wait 2");
		Player.InOrder (lines, "bandage: shown", "bottle: button on", "spray (1): sound plays", "drop (5): shown", "spray (1): sound stops",
			"cleaning (1): sound plays", "drop (5): hidden", "laughing (1): sound plays", "next button: moved to (2.13, 2.57, 0)", "scene: BB_Scene_9");
	}

	[Fact]
	public void Level_9_choosers_show_their_choices_and_a_second_pick_replaces_the_first () {
		Player player = new Player ("BB_Scene_9");
		player.Do ("wait 1");
		// The pamper menu slides in to y -4.2; picking 4p after 2p hides 2p, and within the last
		// wait the menu slides 10 units down and away.
		Player.InOrder (player.Do ("tap pamper-button", "wait 1", "tap 2p (1)", "tap 4p (1)", "wait 1"),
			"1p (1): moved to (-1.98, -4.2, 0)", "2p: shown", "4p: shown", "2p: hidden", "1p (1): moved to (-1.98, -14.2, 0)");
		Player.InOrder (player.Do ("tap pacifir-button", "wait 1", "tap 1c", "tap 3c", "wait 1"),
			"1c: moved to (-1.47, -4.09, 0)", "1c (1): shown", "3c (1): shown", "1c (1): hidden", "1c: moved to (-1.47, -14.09, 0)");
		Player.InOrder (player.Do ("tap baby-hair-catch", "wait 1", "tap 5h (1)", "tap 2h (1)", "wait 1"),
			"1h (1): moved to (-2.76, -4.21, 0)", "5h: shown", "2h: shown", "5h: hidden", "1h (1): moved to (-2.76, -14.21, 0)");
	}

	[Fact]
	public void Level_9_powder_feeder_and_home_to_the_main_menu () {
		// home goes through LoadingScene to the main menu, and the powder is shown and hidden on
		// the way.
		List<string> lines = new Player ("BB_Scene_9").Do ("tap baby-powder-button", "wait 1", "tap feder-button", "tap home", "wait 2");
		Player.InOrder (lines, "powder: active", "home: moved to (-2.24, 2.09, 0)", "feeder: shown", "powder: inactive",
			"scene: LoadingScene", "scene: BB_Main_Menu");
	}
}
