using UnityEngine;
using Xunit;
using static GameCellStates;

public class SkillTests
{
	// A battle in zone 0 on easy, with the swordsman, mage and monk
	// and a fourth hero (the one the spawner puts in the lead slot 15), boosts as given. Past the
	// intro the seeded opening has a bird at 4, a frog at 6, a wolf at 8; 10 is free.
	static void Battle(string lead, int boost = 0)
	{
		DoneButton.swordsmanSelected = DoneButton.mageSelected = DoneButton.monkSelected = true;
		DoneButton.bardSelected = lead == "bard";
		DoneButton.archerSelected = lead == "archer";
		DoneButton.summonerSelected = lead == "summoner";
		GameBoard.criticalStrikeBoost = boost;
		Play.Start("MainScene", "TutorialComplete=1");
		Play.Wait(7);
	}

	[Fact]
	public void TheArchersChargedShotHitsTheFirstEnemyInItsColumnForTheBoostedSkillDamage()
	{
		// Skill boost 2: 35 * 1.35 = 47. The archer, out of the lead to 13, shoots up its column
		// to the bird at 4; the mage, the new lead, shows its skill on the panel.
		Battle("archer", 2);
		Play.Swap("ARCHER(Clone)", "MAGE(Clone)", 4);
		Assert.Equal(BIRD, GameBoard.boardState[4].cellState);
		Assert.Equal(70 - 47, GameBoard.boardState[4].health);
		Assert.Equal("Attacks enemies 60 HP over 3 turns.", Play.Find<TextMesh>("SkillLabel").text);
		Assert.Equal("2", Play.Find<TextMesh>("SkillInfoText").text);
	}

	[Fact]
	public void TheBardsSongHealsEveryHeroOverThreeTurnsUpToTheirMax()
	{
		// The song on the bard's turn, then a tick on each of the next two swaps; the archer, not
		// on the board, is healed too: 100, 115, 130, then 145 held at its max of 140. The monk,
		// 5 below its max of 280, is healed to that max and no further, in any frame.
		Battle("bard");
		GameBoard.archerHP = 100;
		GameBoard.monkHP = 275;
		HealTurn("BARD(Clone)", "SWORDSMAN(Clone)");
		Assert.Equal(115, GameBoard.archerHP);
		Assert.Equal(2, GameBoard.bardHealTurns);
		HealTurn("MAGE(Clone)", "MONK(Clone)");
		Assert.Equal(130, GameBoard.archerHP);
		HealTurn("MAGE(Clone)", "MONK(Clone)");
		Assert.Equal(140, GameBoard.archerHP);
		Assert.Equal(0, GameBoard.bardHealTurns);
	}

	// A swap, then its turn a frame at a time: at no frame's end is a hero above its max HP.
	static void HealTurn(string first, string second)
	{
		Play.Swap(first, second, 0);
		for (int frame = 0; frame < 240; frame++)
		{
			Play.Wait(1 / 60f);
			Assert.True(GameBoard.archerHP <= GameBoard.maxArcherHP && GameBoard.monkHP <= GameBoard.maxMonkHP);
		}
	}

	[Fact]
	public void TheSummonedDragonHoldsItsCellForThreeAttacksThenLeaves()
	{
		// The summoner, out of the lead to 13, puts the dragon on the free 10; it shoots the bird
		// at 4 for 15 at once and on each of the next two turns, then goes.
		Battle("summoner");
		Play.Swap("SUMMONER(Clone)", "MAGE(Clone)", 4);
		Assert.Equal(DRAGON, GameBoard.boardState[10].cellState);
		Assert.Equal(70 - 15, GameBoard.boardState[4].health);
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(DRAGON, GameBoard.boardState[10].cellState);
		Assert.Equal(1, GameBoard.dragonTurns);
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(EMPTY, GameBoard.boardState[10].cellState);
		Assert.Equal(0, GameBoard.dragonIndex);
	}

	[Fact]
	public void TwoHitsLandingOnOneEnemyInTheSameFrameCountOneKill()
	{
		// The dragon, summoned at 9, and the mage, out of the lead to 12, both hit the frog at 6 in
		// one frame; the monk fells the wolf at 11: two kills.
		Battle("summoner");
		Play.Swap("SUMMONER(Clone)", "SWORDSMAN(Clone)", 4);
		Play.Swap("SWORDSMAN(Clone)", "MAGE(Clone)", 4);
		Play.Swap("MAGE(Clone)", "SUMMONER(Clone)", 4);
		Assert.Equal(EMPTY, GameBoard.boardState[11].cellState);
		Assert.Equal(2, GameBoard.levelKilled);
	}

	[Theory]
	// Tapped 0.1 s apart as soon as the heroes can move, the swap comes before the turn's end
	// check; tapped 0.5 s apart a little later, while the last dragon is leaving.
	[InlineData(2.7f, 0.1f)]
	[InlineData(2.8f, 0.5f)]
	public void ADragonSummonedAsSoonAsTheLastOneIsLeavingStays(float wait, float tapGap)
	{
		// The first dragon's third attack comes with the summoner's swap back into the lead; the
		// summoner is swapped out again at once, to 12 under the free 9.
		Battle("summoner");
		Play.Swap("SUMMONER(Clone)", "MAGE(Clone)", 4);
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Play.Swap("SUMMONER(Clone)", "MAGE(Clone)", wait);
		Play.Tap("SUMMONER(Clone)");
		Play.Wait(tapGap);
		Play.Tap("MONK(Clone)");
		Play.Wait(4);
		Assert.Equal(DRAGON, GameBoard.boardState[9].cellState);
		Assert.Equal(9, GameBoard.dragonIndex);
		Assert.Equal(2, GameBoard.dragonTurns);
	}

	[Fact]
	public void TheMonksKickKnocksItsTargetBackAsFarAsTheColumnIsFree()
	{
		// The monk takes the lead first (the bard's song plays); then a knight at 10 with 7 free
		// and 4 and 1 taken: the kick from 13 puts it on 7, 40 HP down, before the enemies move.
		Battle("bard");
		Play.Swap("MONK(Clone)", "BARD(Clone)", 4);
		GameBoard board = GameBoard.GAME_BOARD;
		for (int i = 0; i < 12; i++)
		{
			board.SetCellState(i, i == 10 ? KNIGHT : i == 4 || i == 1 ? SKELETON : EMPTY);
			board.SetCellPositionWithIndex(GameBoard.boardState[i], i);
		}
		Play.Swap("MONK(Clone)", "MAGE(Clone)", 1);
		Assert.Equal(EMPTY, GameBoard.boardState[10].cellState);
		Assert.Equal(KNIGHT, GameBoard.boardState[7].cellState);
		Assert.Equal(70 - 40, GameBoard.boardState[7].health);
	}

	// GameBoard.Start applies the map's boosts to the base values restartGame sets: each tier
	// scales the skill damages (x1.2, 1.35, 1.5, rounded) and the heals (x1.25, 1.45, 1.6), adds
	// to every hero's damage (+3, 5, 7) and max HP (+15, 25, 35, HP filled); endless mode skips them.
	[Fact]
	public void StartAppliesEachBoostTierOutsideEndlessMode()
	{
		int[][] expected = {
			new[] { 10, 40, 15, 35, 60, 15, 25, 280, 15, 35 },
			new[] { 12, 48, 18, 42, 72, 18, 28, 295, 19, 44 },
			new[] { 14, 54, 20, 47, 81, 20, 30, 305, 22, 51 },
			new[] { 15, 60, 22, 52, 90, 22, 32, 315, 24, 56 },
		};
		for (int tier = 0; tier <= 4; tier++)
		{
			GameBoard.GAME_BOARD?.restartGame();
			GameBoard.endlessMode = tier == 4;
			GameBoard.criticalStrikeBoost = GameBoard.attackBoost = GameBoard.healthBoost = GameBoard.healBoost = System.Math.Min(tier, 3);
			Play.Start("MainScene", "TutorialComplete=1");
			Play.Wait(0.1f);
			Assert.Equal(expected[tier % 4], new[] { GameBoard.swordsmanSkillDamage, GameBoard.monkSkillDamage,
				GameBoard.mageSkillDamage, GameBoard.archerSkillDamage, GameBoard.werewolfSkillDamage,
				GameBoard.summonerSkillDamage, GameBoard.swordsmanDamage, (int)GameBoard.monkHP,
				GameBoard.bardHeal, GameBoard.alchemistHeal });
		}
		GameBoard.endlessMode = false;
		GameBoard.criticalStrikeBoost = GameBoard.attackBoost = GameBoard.healthBoost = GameBoard.healBoost = 0;
	}
}
