using System.Collections.Generic;
using UnityEngine.Advertisements;
using Xunit;

public class RewardedVideoTests {

	[Fact]
	public void With_no_ad_the_fifth_pamper_stays_locked_and_a_tap_shows_the_popup () {
		Player player = new Player ("BB_Scene_9");
		List<string> lines = player.Do ("tap pamper-button", "wait 1", "tap 5p (1)", "wait 1");
		// With no ad loaded, the fifth pamper shows the lock icon at alpha 0.5.
		Player.InOrder (lines, "video icon: sprite lock icon", "5p (1): colour (1, 1, 1, 0.5)", "log: Clicked", "rewarded popup: animator on", "rewarded popup: animation RewadedTxt");
		Assert.DoesNotContain ("5p: shown", lines);
		Assert.DoesNotContain ("ad: rewardedVideo Finished", lines);
	}

	[Fact]
	public void A_finished_ad_unlocks_it_for_good () {
		Player player = new Player ("BB_Scene_9");
		player.Do ("wait 1");
		// Program.Start clears any loaded ad, so a result set here does not reach the next test.
		Advertisement.Load (ShowResult.Finished);
		Player.InOrder (player.Do ("tap pamper-button"), "video icon: sprite video", "5p (1): colour (1, 1, 1, 1)");
		Player.InOrder (player.Do ("tap 5p (1)"), "ad: rewardedVideo Finished", "5p (1): button on", "video icon: removed");
		Assert.Contains ("5p: shown", player.Do ("tap 5p (1)"));
		// The unlock must outlast leaving and visiting the level again. Only a new Player clears
		// saved values.
		player.Do ("back");
		player.Visit ("BB_Scene_9");
		Assert.Contains ("5p: shown", player.Do ("tap pamper-button", "tap 5p (1)"));
	}

	[Fact]
	public void A_skipped_ad_leaves_it_locked () {
		Player player = new Player ("BB_Scene_9");
		Advertisement.Load (ShowResult.Skipped);
		player.Do ("tap pamper-button");
		// Both taps show the popup again, and the button stays at alpha 0.5.
		List<string> lines = player.Do ("tap 5p (1)", "tap 5p (1)");
		Player.InOrder (lines, "ad: rewardedVideo Skipped", "5p (1): colour (1, 1, 1, 0.5)", "rewarded popup: animation RewadedTxt");
		Assert.DoesNotContain ("5p: shown", lines);
	}
}
