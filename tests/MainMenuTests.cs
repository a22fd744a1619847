/*
 * Checks start-up through LoadingScene, the menu's buttons and quit popup, and the back key in
 * every level, each on a new Player.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MainMenuTests {

	[Fact]
	public void Start_up_goes_through_LoadingScene_to_the_main_menu_and_asks_for_the_banner () {
		// With no scene named, the player starts at build index 0, LoadingScene, and two seconds
		// bring the menu.
		Player player = new Player ();
		Player.InOrder (player.Do ("wait 2"), "scene: LoadingScene", "scene: BB_Main_Menu", "banner: BottomCenter");
	}

	[Fact]
	public void Play_goes_through_LoadingScene_to_the_first_level () {
		List<string> lines = new Player ("BB_Main_Menu").Do ("tap play", "wait 2");
		Player.InOrder (lines, "button (1): sound plays", "Button: particles play", "scene: LoadingScene", "scene: BB_Scene_1", "banner: BottomCenter");
	}

	[Theory]
	[InlineData ("rate us", "url: https://play.google.com/store/apps/details?id=com.garrevik.newbornbaby")]
	[InlineData ("more fun", "url: https://play.google.com/store/apps/developer?id=cyretro")]
	public void Store_buttons_open_their_pages (string button, string page) {
		List<string> lines = new Player ("BB_Main_Menu").Do ("tap " + button);
		Player.InOrder (lines, "button (1): sound plays", page);
	}

	[Fact]
	public void Back_shows_the_quit_popup_no_hides_it_and_yes_quits () {
		Player player = new Player ("BB_Main_Menu");
		// yes is a child of the still inactive popup, so the tap finds no reachable object and
		// writes nothing.
		Assert.Empty (player.Do ("tap yes"));
		Assert.Equal (new[] { "popup: active" }, player.Do ("back"));
		Assert.Equal (new[] { "popup: inactive", "log: YesComing" }, player.Do ("tap no"));
		Player.InOrder (player.Do ("back", "tap yes"), "popup: active", "application: quit");
		// Quit being set also ends the read loop of Program.Main.
		Assert.True (Engine.Quit);
	}

	[Theory]
	[InlineData ("BB_Scene_1")]
	[InlineData ("BB_Scene_2")]
	[InlineData ("BB_Scene_3")]
	[InlineData ("BB_Scene_4")]
	[InlineData ("BB_Scene_5")]
	[InlineData ("BB_Scene_6")]
	[InlineData ("BB_Scene_7")]
	[InlineData ("BB_Scene_8")]
	[InlineData ("BB_Scene_9")]
	public void Back_in_a_level_returns_to_the_main_menu (string level) {
		// One back from any level loads the main menu, which asks for the banner again.
		List<string> lines = new Player (level).Do ("back");
		Player.InOrder (lines, "scene: BB_Main_Menu", "banner: BottomCenter");
	}
}
