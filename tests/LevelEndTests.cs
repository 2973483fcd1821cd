using UnityEngine;
using Xunit;

public class LevelEndTests
{
	// A battle as the map starts it: the default party, no boosts, the zone's level and difficulty,
	// and the saved progress the map read (levelProgress, the quest stars given as zone*10+star).
	static void Battle(int zoneControl, int difficulty, int levelProgress, params int[] stars)
	{
		DoneButton.swordsmanSelected = DoneButton.mageSelected = DoneButton.monkSelected = DoneButton.bardSelected = true;
		GameBoard.zoneControl = zoneControl;
		ZoneSelect.zoneDifficulty = difficulty;
		GameBoard.enemyBoost = difficulty - 1;
		GameBoard.levelProgress = levelProgress;
		for (int zone = 1; zone <= 4; zone++)
			for (int star = 1; star <= 3; star++)
				typeof(GameBoard).GetField("quest" + zone + "star" + star).SetValue(null, System.Array.IndexOf(stars, zone * 10 + star) >= 0 ? 1 : 0);
		Social.reports.Clear();
		Play.Start("MainScene", "TutorialComplete=1");
		Play.Wait(7);
	}

	// A swap runs a turn. In the seeded opening the bird's shot falls on the mage.

	// The zone's second level with its last enemy falling in this turn, as the battle leaves the
	// counts; the game's levelComplete and potionShopOff2 then end the zone and show the popup.
	static void ClearTheZone()
	{
		GameBoard.levelsCompleted = 1;
		GameBoard.levelKilled = GameBoard.levelEnemies;
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 12);
	}

	static bool Shows(string name)
	{
		return Scenes.Look().Contains("  " + name + " ");
	}

	// Where the party's art stands: the swordsman's, mage's, monk's and bard's.
	static float[] Heights()
	{
		return System.Array.ConvertAll(new[] { "GuardianAnims", "ThiefAnims", "RangerAnims", "PriestAnims" },
			name => GameObject.Find(name).transform.position.y);
	}

	[Fact]
	public void ClearingZoneOneSavesItsStarProgressAndTheArcherThenTheMapShowsThem()
	{
		Battle(1, 1, 1);
		ClearTheZone();
		Assert.Equal(2, PlayerPrefs.GetInt("LevelProgress"));
		Assert.Equal(1, PlayerPrefs.GetInt("ArcherUnlocked"));
		Assert.Equal(1, PlayerPrefs.GetInt("Quest1Star1"));
		Assert.Equal(0, PlayerPrefs.GetInt("Quest1Star2"));
		Assert.Equal(new[] { "progress ACHIEVEMENT_ID_QUEST1 100" }, Social.reports.ToArray());
		Assert.True(Shows("Quest1StarFade") && Shows("QuestReward1") && !Shows("Quest2StarFade"));
		// The heroes walk up off the board once, and then stand.
		Play.Wait(3);
		float[] walked = Heights();
		Play.Wait(1);
		Assert.Equal(walked, Heights());
		Assert.True(walked[2] > 0);

		// OK shows the archer's unlock popup and takes no second tap; the popup's OK goes back to
		// the map.
		Play.Tap("LevelCompleteButton");
		Play.Wait(1);
		Assert.True(Shows("ArcherDestroyPop") && !Shows("Quest1StarFade"));
		Play.Tap("LevelCompleteButton");
		Play.Wait(4);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
		Assert.True(Shows("Level1YellowFlag") && Shows("Level2Flag"));
		Assert.Equal(1, DoneButton.archerUnlocked);
	}

	[Fact]
	public void AfterAGameOverTheResultsShowAndTheirButtonGoesBackToTheMapWithThePartySaved()
	{
		Battle(0, 1, 1);
		GameBoard.mageHP = 5;
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 9);
		Assert.True(GameBoard.playerDead);
		string results = Scenes.Look();
		Assert.Contains("GameOverEnemiesText (-1.0, 12.0, 0.0) \"25\"", results);
		Assert.Contains("GameOverLevels (-1.0, 12.0, 0.0) \"1\"", results);
		Play.Tap("GameOverButton");
		Play.Wait(1.5f);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
		foreach (string hero in new[] { "Swordsman", "Mage", "Monk", "Bard" })
			Assert.Equal(1, PlayerPrefs.GetInt(hero + "Selected"));
		Assert.Equal(0, PlayerPrefs.GetInt("ArcherSelected"));
	}

	[Fact]
	public void RetryOnAZonesSecondLevelStartsTheZoneAgainFromItsFirst()
	{
		Battle(1, 1, 1);
		GameBoard.levelsCompleted = 1;
		GameBoard.mageHP = 5;
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 9);
		Assert.Contains("GameOverLevels (-1.0, 12.0, 0.0) \"2\"", Scenes.Look());
		Play.Tap("RetryButton");
		Play.Wait(1.5f);
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.Equal(0, GameBoard.zoneControl);
		Assert.False(GameBoard.playerDead);
		Play.Wait(7);
		Assert.True(GameBoard.canMove);
		Assert.Equal(GameCellStates.BARD, GameBoard.boardState[15].cellState);
	}

	[Fact]
	public void AHarderDifficultySavesOnlyItsOwnStarWithNoAchievementAndNoSecondUnlock()
	{
		// Zone 2 on challenge, its easy star and the werewolf already won (levelProgress 3).
		Battle(3, 2, 3, 11, 21);
		ClearTheZone();
		Assert.Equal(1, PlayerPrefs.GetInt("Quest2Star2"));
		Assert.Equal(0, PlayerPrefs.GetInt("Quest2Star3"));
		Assert.Equal(0, PlayerPrefs.GetInt("LevelProgress"));
		Assert.Equal(0, PlayerPrefs.GetInt("WerewolfUnlocked"));
		Assert.Empty(Social.reports);
		Assert.Equal(7, GameBoard.mapFlag);
		Assert.Equal(1, GameBoard.totalStars);
		Assert.True(Shows("Quest1StarFade") && Shows("Quest2StarFade") && Shows("QuestReward2") && !Shows("QuestReward1"));
		Play.Tap("LevelCompleteButton");
		Play.Wait(1.5f);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
	}

	[Fact]
	public void ReplayingAWonDifficultyGivesNoRewardAndSaysSo()
	{
		// The map's play button sets noRewardsPop when the chosen difficulty's star is already won.
		Battle(1, 1, 2, 11);
		GameBoard.noRewardsPop = true;
		ClearTheZone();
		Assert.Equal(0, GameBoard.totalStars);
		Assert.Equal(0, GameBoard.mapFlag);
		Assert.Equal(2, GameBoard.levelProgress);
		Assert.False(GameBoard.charUnlocked);
		Assert.Empty(Social.reports);
		Assert.True(Shows("QuestCompleteNoRewards") && !Shows("QuestReward1"));
		Play.Tap("LevelCompleteButton");
		Play.Wait(1.5f);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
		Assert.False(GameBoard.noRewardsPop);
	}
}
