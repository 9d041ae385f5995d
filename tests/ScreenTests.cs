/*
 * Drives the menu, settings, achievement, level select, market and end screens on a fresh start.
 * It checks scene switches and their delays, pref changes, shown panels, and the log lines for
 * invite, ad, URL, billing and quit calls.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// the menus and markets, each through its scene
public class ScreenTests
{
	/// <summary>
	/// Works like Game.Level, except the menu scene is not loaded a second time when it is itself
	/// the target.
	/// </summary>
	static void Screen(string scene, params string[] prefs)
	{
		Game.Start();
		Game.Do("scene", "MenuScene");
		foreach (string p in prefs) Game.Do("prefs", p);
		if (scene != "MenuScene") Game.Do("scene", scene);
	}

	[Theory]
	[InlineData("MenuScene", "playButton", "Levels", 3f)]
	[InlineData("MenuScene", "settingButton", "settings", 3f)]
	[InlineData("MenuScene", "moregames", "Moregames", 3f)]
	[InlineData("MenuScene", "achievement", "achievement", 3f)]
	[InlineData("settings", "backButtonSetting", "MenuScene", 3f)]
	[InlineData("Moregames", "backButtonSetting", "MenuScene", 3f)]
	[InlineData("achievement", "moregames", "Moregames", 3f)]
	[InlineData("Market - Weapon", "upgradeButton", "Market - Skill", 1f)]
	[InlineData("Market - Weapon", "backButtonMarketWeapon", "Levels", 1f)]
	[InlineData("Market - Skill", "weaponButton", "Market - Weapon", 1f)]
	[InlineData("Market - Skill", "backButtonMarketWeapon", "Levels", 1f)]
	public void AButtonLeadsToItsScreenInItsTime(string scene, string button, string next, float seconds)
	{
		Screen(scene);
		// Waiting 0.1 s short of the delay and then 0.2 s more pins the switch between seconds -
		// 0.1 and seconds + 0.1. For 3 s, the scene is unchanged at 2.9 and has switched by 3.1.
		Game.Do("touch", button, "wait", (seconds - 0.1f).ToString(System.Globalization.CultureInfo.InvariantCulture));
		Assert.Equal(scene, Engine.scene);
		Game.Do("wait", "0.2");
		Assert.Equal(next, Engine.scene);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void TheMenusOtherButtonsInviteOnceAskAnAdRateAndQuit()
	{
		Screen("MenuScene");
		Game.Do("touch", "fbInvite", "touch", "fbInvite");
		// Both invites are logged, but cash is granted once: 1200 plus 20000.
		Assert.Equal(21200, PlayerPrefs.GetInt("totalPlayerCash"));
		Assert.Equal(2, Engine.log.Count(l => l.Contains("facebook: invite")));
		Game.Do("touch", "exitButton");
		Assert.True(Game.Find("question").activeSelf);
		// Exit shows the question panel and requests exactly one interstitial.
		Assert.Equal(1, Engine.log.Count(l => l.Contains("ad: interstitial requested")));
		Game.Do("touch", "rating", "touch", "rate", "touch", "later");
		// The three touches log three URL openings in all, plus a quit.
		Assert.Equal(3, Engine.log.Count(l => l.Contains("open url")));
		Assert.True(Game.Logged("quit"));
	}

	[Fact]
	public void SettingsToggleMusicAndSound()
	{
		Screen("settings");
		Assert.True(Game.Find("MenuMusic"));
		Game.Do("touch", "musicButton", "touch", "soundButton");
		Assert.Equal(0, PlayerPrefs.GetInt("music"));
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
		// Music off destroys MenuMusic, and turning it back on spawns a new clone, hence the
		// (Clone) name.
		Assert.False(Game.Find("MenuMusic"));
		Assert.True(Game.Find("MusicOff").activeSelf && Game.Find("SoundOff").activeSelf);
		Game.Do("touch", "musicButton", "touch", "soundButton");
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.True(Game.Find("MenuMusic(Clone)"));
		Assert.True(Game.Find("MusicOn").activeSelf && Game.Find("SoundOn").activeSelf);
	}

	[Fact]
	public void TheAchievementShowsTheLevelReachedAndSharesIt()
	{
		Screen("achievement", "UnlockLevelReach=3");
		Assert.True(Game.Find("reached level 3").activeSelf);
		// Only the marker for the level reached, 3, is shown.
		Assert.False(Game.Find("reached level 2").activeSelf);
		Game.Do("touch", "fbshare");
		Assert.True(Game.Logged("facebook: story \"I just clear Level 3."));
		Game.Do("touch", "backButton");
		Assert.Equal("MenuScene", Engine.scene);
	}

	[Fact]
	public void AnOpenedLevelGoesToTheMarketAndALockedOneDoesNothing()
	{
		Screen("Levels", "UnlockLevelReach=2");
		Game.Do("touch", "level3", "wait", "1");
		Assert.Equal("Levels", Engine.scene);
		// Level 3 is beyond the reach of 2, so a second later the scene is unchanged and
		// selectedLevel is still 0.
		Assert.Equal(0, PlayerPrefs.GetInt("selectedLevel"));
		Game.Do("touch", "level2");
		// An opened level switches at once, with no wait, and stores its number.
		Assert.Equal(2, PlayerPrefs.GetInt("selectedLevel"));
		Assert.Equal("Market - Weapon", Engine.scene);
	}

	[Fact]
	public void TheWeaponMarketBuysWhatCashAffordsAndTheRestOnlyAfterTheirLevels()
	{
		Screen("Market - Weapon", "totalPlayerCash=100000", "UnlockLevelReach=5");
		Game.Do("touch", "weaponDisplay2", "touch", "BuyButton2");
		// 100000 - 65000 puts the shotgun at 35000, and 99 marks it as owned.
		Assert.Equal(65000, PlayerPrefs.GetInt("totalPlayerCash"));
		Assert.Equal(99, PlayerPrefs.GetInt("shotGunPurchased"));
		Assert.Equal("Acquired", Game.Find("buyButtonTwo_Text").GetComponent<TextMesh>().text);
		Game.Do("touch", "weaponDisplay4");
		Assert.False(Game.Find("buyButtonFour").activeSelf);
		// At reach 5, weapon 4 stays locked: it shows its level 10 unlock sign instead of the buy
		// button.
		Assert.True(Game.Find("unlockLevel10").activeSelf);
		Game.Do("touch", "weaponDisplay3", "touch", "BuyButton3");
		Assert.Equal(65000, PlayerPrefs.GetInt("totalPlayerCash"));
		// The remaining 65000 cannot pay for weapon 3, so cash is untouched and the
		// insufficient-funds note shows on the purchase screen.
		Assert.True(Game.Find("insuffFund").activeSelf && Game.Find("purchaseScreen").activeSelf);
		Game.Do("touch", "cross");
		Assert.False(Game.Find("purchaseScreen").activeSelf);
	}

	[Theory]
	[InlineData("Market - Weapon")]
	[InlineData("Market - Skill")]
	public void BillingAnswersUnpaidSoCashStays(string market)
	{
		Screen(market);
		Game.Do("touch", "store", "touch", "buyone", "touch", "buytwo", "touch", "buythree", "wait", "1");
		// Three of the four touches are purchases, each answered unpaid, so cash stays at the
		// first-run 1200.
		Assert.Equal(3, Engine.log.Count(l => l.Contains("answered unpaid")));
		Assert.Equal(1200, PlayerPrefs.GetInt("totalPlayerCash"));
	}

	[Theory]
	[InlineData("Market - Weapon", 4, "Level 2")]
	[InlineData("Market - Skill", 21, "Level 8")]
	public void StartPlaysTheSelectedLevel(string market, int selected, string level)
	{
		// selectedLevel 4 must start Level 2 and 21 must start Level 8; the 1.1 s wait passes the
		// 1 s delay.
		Screen(market, "selectedLevel=" + selected);
		Game.Do("touch", "startButton", "wait", "1.1");
		Assert.Equal(level, Engine.scene);
	}

	[Fact]
	public void TheSkillMarketConfirmsAnUpgradeItCanPayForAndLocksTheTornadoUntilTheShotgun()
	{
		Screen("Market - Skill", "totalPlayerCash=2500");
		// With no shotgun bought, the tornado lock's collider is off.
		Assert.False(Game.Find("tornadoLockButton").collider.enabled);
		Game.Do("touch", "upgradeHealth", "click", "No");
		Assert.Equal(2500, PlayerPrefs.GetInt("totalPlayerCash"));
		Game.Do("touch", "upgradeHealth");
		Assert.True(Game.Logged("gui window Confirm upgrade defense of sandbag walls?"));
		Game.Do("click", "Yes");
		// No keeps the cash, while Yes takes 2000 of the 2500 and raises the saved health to 125.
		Assert.Equal(500, PlayerPrefs.GetInt("totalPlayerCash"));
		Assert.Equal(1, PlayerPrefs.GetInt("upgradeHealth"));
		Assert.Equal(125f, PlayerPrefs.GetFloat("playerHealth"));
		Game.Do("touch", "upgradeThunder");
		Assert.True(Game.Find("InsufficientFundThunder").activeSelf);
		// The remaining 500 cannot pay for thunder, so its upgrade level stays 0.
		Assert.Equal(0, PlayerPrefs.GetInt("upgradeThunder"));
	}

	[Fact]
	public void TheEndShowsContinueAfterTenSecondsAndItLeadsToLevels()
	{
		Screen("The End");
		Game.Do("touch", "continue");
		Assert.Equal("The End", Engine.scene);
		// Continue is ignored before 10 s; after that, the switch to Levels comes within 1.1 s.
		Game.Do("wait", "10", "touch", "continue", "wait", "1.1");
		Assert.Equal("Levels", Engine.scene);
	}
}
