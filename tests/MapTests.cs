/*
 * Exercises the zone map. Map clears the overlay flags and loads ZoneSelect with the given saved
 * prefs. The tests then tap zones, difficulty arrows and the debug buttons, and check the scene
 * dump and GameBoard or ZoneSelect statics. Zones open from LevelProgress, difficulties open from
 * the star below them, and the boss zone needs ten stars.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MapTests
{
	// A player with zones 1 and 2 cleared: three stars, archer and werewolf unlocked.
	static readonly string[] Cleared = { "LevelProgress=3", "Quest1Star1=1", "Quest1Star2=1", "Quest2Star1=1",
		"ArcherUnlocked=1", "WerewolfUnlocked=1", "SwordsmanSelected=1", "MageSelected=1", "MonkSelected=1", "BardSelected=1" };

	// The map, with no overlay left open by an earlier scene.
	static void Map(params string[] prefs)
	{
		// Several tests load the map more than once, so flags left set by an earlier load or tap
		// are cleared here rather than only at test start.
		PartyButton.partyShowInfo = PartyButton.partyChangeInfo = YourPartyDone.showBoostInfo = false;
		EndlessButton.endlessInfoShow = ZonePlayButton.questPressed = ZoneInfoBack.zoneBackPressed = false;
		GameBoard.mapFlag = 0;
		Play.Start("ZoneSelect", prefs);
		Play.Wait(3);
	}

	[Fact]
	public void AnOpenZoneShowsItsInfoAndPlayLoadsTheBattleAtTheChosenDifficulty()
	{
		Map(Cleared);
		// A value no difficulty produces, so the check at the end shows that play overwrote it:
		// difficulty 2 gives enemyBoost 1.
		GameBoard.enemyBoost = 9;
		Play.Tap("Zone2Select");
		Play.Wait(0.5f);
		string panel = Scenes.Look();
		Assert.Contains("QuestHeaderText2", panel);
		Assert.Contains("ChallengeText", panel);
		Assert.Contains("QuestRewards2", panel);
		// Zone 2's easy star is already won, so choosing easy shows the rewards-done panel.
		Play.Tap("zoneDifficultyArrow1");
		Play.Wait(0.5f);
		Assert.Contains("QuestRewardsDone", Scenes.Look());
		Play.Tap("zoneDifficultyArrow2");
		Play.Wait(0.5f);
		Play.Tap("ZonePlayButton");
		Play.Wait(1);
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.Equal(2, GameBoard.zoneControl);
		Assert.Equal(1, GameBoard.enemyBoost);
	}

	[Fact]
	public void TheMapShowsTheSavedQuestsWithFlagsAndStars()
	{
		Map(Cleared);
		string map = Scenes.Look();
		foreach (string shown in new[] { "Level1YellowFlag", "Level1Star2", "Level2Flag", "Level2YellowFlag", "Level3Flag", "Level3RedFlag" })
			Assert.Contains("  " + shown + " ", map);
		foreach (string hidden in new[] { "Level1RedFlag", "Level1Star3", "Level2Star2", "Level4Flag", "Level5Flag" })
			Assert.DoesNotContain("  " + hidden + " ", map);
	}

	[Fact]
	public void DebugPrefsGrantsAndClearPrefsResetsTheSaveSeenAtTheNextMapLoad()
	{
		Map(Cleared);
		Play.Tap("DebugPrefs");
		// Scenes.Start reloads the map without Play.Start, which would rewrite the prefs file, so
		// the load sees what DebugPrefs saved.
		Scenes.Start("ZoneSelect");
		Play.Wait(3);
		// DebugPrefs grants levelProgress 5, eleven stars and the summoner.
		Assert.Equal(5, GameBoard.levelProgress);
		Assert.Equal(11, GameBoard.totalStars);
		Assert.Equal(1, DoneButton.summonerUnlocked);
		Assert.Contains("  Level4Star2 ", Scenes.Look());
		Play.Tap("ClearPrefs");
		foreach (string key in new[] { "LevelProgress", "Quest1Star1", "Quest4Star2", "AttackBoost", "ArcherUnlocked", "TutorialComplete", "EndlessFlag" })
			Assert.Equal(0, PlayerPrefs.GetInt(key));
		Scenes.Start("ZoneSelect");
		Play.Wait(3);
		// With the save cleared the map's levelProgress is 1, although the LevelProgress pref
		// reads 0.
		Assert.Equal(1, GameBoard.levelProgress);
		Assert.Equal(0, GameBoard.totalStars);
		Assert.Contains("  Level1RedFlag ", Scenes.Look());
	}

	[Fact]
	public void ZonesOpenFromTheirLevelProgressAndDifficultiesFromTheStarBelow()
	{
		// LevelProgress 2 opens zones 1 and 2 only, so tapping zone 3 opens no info panel.
		Map("LevelProgress=2", "Quest1Star1=1");
		Play.Tap("Zone3Select");
		Play.Wait(0.5f);
		Assert.False(ZoneSelect.showZoneInfo);
		Play.Tap("Zone1Select");
		Play.Wait(0.5f);
		// Zone 1 opens at difficulty 2 because its easy star is won; the hard arrow is absent
		// because Quest1Star2 is not.
		Assert.Equal(2, ZoneSelect.zoneDifficulty);
		Assert.False(Engine.Tap("zoneDifficultyArrow3", 1));
		Play.Tap("zoneDifficultyArrow1");
		Play.Wait(0.5f);
		Assert.Equal(1, ZoneSelect.zoneDifficulty);
		Play.Tap("ZoneInfoBack");
		Play.Wait(0.5f);
		Play.Tap("Zone2Select");
		Play.Wait(0.5f);
		Assert.Equal(2, ZoneSelect.zoneSelected);
		// Zone 2 has no star yet, so there is no second arrow and the difficulty stays at 1.
		Assert.False(Engine.Tap("zoneDifficultyArrow2", 1));
		Assert.Equal(1, ZoneSelect.zoneDifficulty);
	}

	[Fact]
	public void TheBossZonePlaysOnlyFromTenStars()
	{
		// Nine stars across zones 1 to 3, one short of what the boss zone needs.
		string[] nine = { "LevelProgress=5", "Quest1Star1=1", "Quest1Star2=1", "Quest1Star3=1", "Quest2Star1=1",
			"Quest2Star2=1", "Quest2Star3=1", "Quest3Star1=1", "Quest3Star2=1", "Quest3Star3=1" };
		Map(nine);
		Play.Tap("Zone5Select");
		Play.Wait(0.5f);
		Assert.Contains("  BossNoStars ", Scenes.Look());
		Assert.False(Engine.Tap("ZonePlayButton", 1));
		// The tenth star unlocks play.
		Map(nine.Append("Quest4Star1=1").ToArray());
		Play.Tap("Zone5Select");
		Play.Wait(0.5f);
		Assert.Contains("  BossStars ", Scenes.Look());
		Play.Tap("ZonePlayButton");
		Play.Wait(1);
		Assert.Equal("MainScene", Application.loadedLevelName);
		// Zone5Select plays zoneControl 8.
		Assert.Equal(8, GameBoard.zoneControl);
	}
}
