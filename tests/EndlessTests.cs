/*
 * Exercises endless mode and the boss zone through the map and battle scenes. Map clears the map's
 * overlay flags and loads ZoneSelect with the given saved prefs. Battle loads MainScene straight
 * into a zone with the default party and skips the map. The checks read GameBoard statics,
 * PlayerPrefs, the scene dump from Scenes.Look, Social.reports and the playing music clip.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EndlessTests
{
	/// <summary>
	/// The four default heroes plus the finished tutorial, as saved prefs for scenes that need a
	/// party.
	/// </summary>
	static readonly string[] Party = { "SwordsmanSelected=1", "MageSelected=1", "MonkSelected=1", "BardSelected=1", "TutorialComplete=1" };

	static void Map(params string[] prefs)
	{
		// Map runs twice within one test, so flags left set by the first call or its taps are
		// cleared here; NewLaunch resets statics only at test start.
		PartyButton.partyShowInfo = PartyButton.partyChangeInfo = YourPartyDone.showBoostInfo = false;
		EndlessButton.endlessInfoShow = ZoneSelect.showZoneInfo = false;
		GameBoard.mapFlag = 0;
		Play.Start("ZoneSelect", prefs);
		// Three seconds gives the map time to build before anything is tapped or looked at.
		Play.Wait(3);
	}

	// A battle in the given zone with the default party, as BattleTests starts one; zone 9 is
	// endless mode, which the map's EndlessButton leaves.
	static void Battle(int zone, params string[] prefs)
	{
		DoneButton.swordsmanSelected = DoneButton.mageSelected = DoneButton.monkSelected = DoneButton.bardSelected = true;
		GameBoard.zoneControl = zone;
		// Only zone 9 turns endless mode on, so every other zone runs as a normal battle.
		GameBoard.endlessMode = zone == 9;
		Play.Start("MainScene", prefs);
		Play.Wait(7);
	}

	static string Music()
	{
		// The name of the clip on the GameMusic object's audio source.
		return Play.Find<GameMusic>("GameMusic").audio.clip.name;
	}

	[Fact]
	public void EndlessOpensAtLevelProgressFourAndPlaysTheArena()
	{
		Map("LevelProgress=3");
		// Engine.Tap returns false when there is nothing to tap, whereas Play.Tap would fail the
		// test; at LevelProgress 3 the button is absent.
		Assert.False(Engine.Tap("EndlessButton", 1));
		Assert.DoesNotContain("  EndlessFlag ", Scenes.Look());

		Map(new[] { "LevelProgress=4", "EndlessKilled=12" }.Concat(Party).ToArray());
		Assert.Contains("  EndlessFlag ", Scenes.Look());
		Play.Tap("EndlessButton");
		Play.Wait(0.5f);
		// The best score on the info panel is the saved EndlessKilled value, 12.
		Assert.Contains("  BestEndlessText (0.0, 0.0, 0.0) \"12\"", Scenes.Look());
		Assert.Equal(1, PlayerPrefs.GetInt("EndlessFlag"));
		Play.Tap("ZonePlayButton");
		Play.Wait(5);
		// The approaching banner is up five seconds after play and gone three seconds later.
		Assert.Contains("  enemiesApproaching3(Clone) ", Scenes.Look());
		Play.Wait(3);
		Assert.Null(GameObject.Find("enemiesApproaching3(Clone)"));
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.True(GameBoard.endlessMode);
		Assert.Equal(9, GameBoard.zoneControl);
		Assert.Equal(0, GameBoard.enemyBoost);
		Assert.Equal(1, GameBoard.endlessWave);
		// Endless mode sets the level's enemy count to 999.
		Assert.Equal(999, GameBoard.levelEnemies);
		Assert.Equal("endlessSong", Music());
		Assert.Contains("  EndlessDefeatedContainer ", Scenes.Look());
	}

	[Fact]
	public void AtTheFallANewBestIsSavedAndReportedAndALowerScoreKeepsTheOld()
	{
		// The battle records into Social.reports and the test checks it after each of two battles,
		// so it is emptied before each one.
		Social.reports.Clear();
		Battle(9, Party);
		GameBoard.bestEndlessKilled = 5;
		GameBoard.endlessKilled = 8;
		// A swordsman at 0 HP ends the run; the five-second wait lets the result popup appear.
		GameBoard.swordsmanHP = 0;
		Play.Wait(5);
		Assert.Equal(8, PlayerPrefs.GetInt("EndlessKilled"));
		// 8 beats the best of 5, so it is saved and reported exactly once.
		Assert.Equal(new[] { "score YOUR_ENDLESS_LEADERBOARD_ID 8" }, Social.reports);
		string popup = Scenes.Look();
		Assert.Contains("  GameOverEnemiesText (-1.0, 12.0, 0.0) \"8\"", popup);
		Assert.Contains("  EndlessNewBest ", popup);
		Play.Tap("EndlessOverButton");
		Play.Wait(1.5f);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
		Assert.Equal(8, GameBoard.bestEndlessKilled);

		Social.reports.Clear();
		// The second run has a saved best of 12; a score of 8 leaves the pref at 12, sends no
		// report and shows no new-best badge.
		Battle(9, Party.Append("EndlessKilled=12").ToArray());
		GameBoard.bestEndlessKilled = 12;
		GameBoard.endlessKilled = 8;
		GameBoard.swordsmanHP = 0;
		Play.Wait(5);
		Assert.Equal(12, PlayerPrefs.GetInt("EndlessKilled"));
		Assert.Empty(Social.reports);
		Assert.False(GameBoard.bestNew);
		Assert.Contains("  endlessResultPop(Clone) ", Scenes.Look());
		Assert.DoesNotContain("  EndlessNewBest ", Scenes.Look());
	}

	[Fact]
	public void EveryFiveKillsIsAWaveAndPastWaveEightTheEnemyBoostRisesToTwo()
	{
		Battle(9, Party);
		// Per pass, wave 8 with five kills becomes wave 1, 1, then 9, and enemyBoost becomes 1, 2,
		// then 2.
		int[] boosts = { 1, 2, 2 };
		int[] waves = { 1, 1, 9 };
		for (int i = 0; i < 3; i++)
		{
			GameBoard.endlessWave = 8;
			GameBoard.levelKilled = 5;
			Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
			Assert.Equal(waves[i], GameBoard.endlessWave);
			Assert.Equal(boosts[i], GameBoard.enemyBoost);
			// Starting a new wave lowers the kill count below five.
			Assert.True(GameBoard.levelKilled < 5);
		}
	}

	[Fact]
	public void TheBossFallingEndsTheBossZoneSavesBossDefeatedAndTheMapShowsItsFlag()
	{
		Battle(8, Party);
		// Zone 8 opens with the boss on cell 1.
		Assert.Equal(GameCellStates.SHADOWBOSS, GameBoard.boardState[1].cellState);
		Assert.Equal("bossSong", Music());
		// The mage at 13 shoots up the middle column at the weakened boss.
		GameBoard.boardState[1].health = 1;
		// Twelve seconds covers the boss's death and the end of the zone.
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 12);
		Assert.True(GameBoard.bossDie);
		Assert.Equal(1, PlayerPrefs.GetInt("BossDefeated"));
		Assert.Equal(5, GameBoard.mapFlag);
		Assert.Contains("  gameCompletePop(Clone) ", Scenes.Look());
		Assert.Equal("bossCreditsSong", Music());
		Play.Tap("LevelCompleteButton");
		Play.Wait(4);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
		Assert.Contains("  Level5FlagDone ", Scenes.Look());
	}
}
