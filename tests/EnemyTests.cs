using UnityEngine;
using Xunit;
using static GameCellStates;

public class EnemyTests
{
	// A battle in the given zone (GameBoard.zoneControl) with the default party: swordsman 12, mage
	// 13, monk 14, bard 15; past the intro.
	static GameBoard Battle(int zone)
	{
		DoneButton.swordsmanSelected = DoneButton.mageSelected = DoneButton.monkSelected = DoneButton.bardSelected = true;
		GameBoard.zoneControl = zone;
		Play.Start("MainScene", "TutorialComplete=1");
		Play.Wait(7);
		return GameBoard.GAME_BOARD;
	}

	// The enemy cells 0..11 hold only the given enemies, as SetCellState leaves them.
	static void Enemies(params (int index, GameCellStates state)[] enemies)
	{
		for (int i = 0; i < 12; i++)
		{
			GameCellStates state = EMPTY;
			foreach (var e in enemies)
				if (e.index == i) state = e.state;
			GameBoard.GAME_BOARD.SetCellState(i, state);
			GameBoard.GAME_BOARD.SetCellPositionWithIndex(GameBoard.boardState[i], i);
		}
		Play.Wait(0.1f);
	}

	// The enemies' step of a turn (turnSequence's enemyAttacks), then time for what it started.
	static void EnemyAttacks(float wait = 3.5f)
	{
		GameBoard.GAME_BOARD.StartCoroutine(GameBoard.GAME_BOARD.enemyAttacks());
		Play.Wait(wait);
	}

	[Fact]
	public void AShotFallsPastTheEnemiesInItsColumnOntoTheFirstHero()
	{
		// Zone 6: a Seed2 takes 15 + 5.
		Battle(6);
		Enemies((1, SKELETONA2), (7, PIG));
		EnemyAttacks(0.95f);
		Transform shot = GameObject.Find("Seed2(Clone)").transform;
		Assert.InRange(shot.position.y, -100, 40);
		Assert.Equal(0, shot.position.x);
		Assert.Equal(70, GameBoard.boardState[7].health);
		Play.Wait(0.5f);
		Assert.Equal(80, GameBoard.mageHP);
		Assert.Null(GameObject.Find("Seed2(Clone)"));
		Assert.Equal(new[] { 160f, 280, 100 }, new[] { GameBoard.swordsmanHP, GameBoard.monkHP, GameBoard.bardHP });
	}

	[Fact]
	public void AFrogStrikesNothingFromTheMiddleRowAndStopsTwoRowsAboveTheHeroes()
	{
		Battle(0);
		Enemies((4, FROG));
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(FROG, GameBoard.boardState[7].cellState);
		Assert.Equal(new[] { 160f, 100, 280, 100 }, new[] { GameBoard.swordsmanHP, GameBoard.mageHP, GameBoard.monkHP, GameBoard.bardHP });
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(FROG, GameBoard.boardState[7].cellState);
		Assert.Equal(EMPTY, GameBoard.boardState[10].cellState);
	}

	[Fact]
	public void ABombPrimesOnItsSecondTurnAndBlowsUpOnTheThirdHurtingAllButTheLeadHero()
	{
		Battle(3);
		Enemies((0, BOMB));
		Play.Swap("MAGE(Clone)", "MONK(Clone)", 4);
		Play.Swap("MAGE(Clone)", "MONK(Clone)", 4);
		Assert.Equal(1, GameBoard.boardState[0].bombTimer);
		Assert.Equal(new[] { 160f, 100, 280, 100 }, new[] { GameBoard.swordsmanHP, GameBoard.mageHP, GameBoard.monkHP, GameBoard.bardHP });
		// The archer is not in the party, so the blast that fells him ends nothing.
		GameBoard.archerHP = 5;
		Play.Swap("MAGE(Clone)", "MONK(Clone)", 4);
		Assert.Equal(new[] { 150f, 90, 270, 100 }, new[] { GameBoard.swordsmanHP, GameBoard.mageHP, GameBoard.monkHP, GameBoard.bardHP });
		Assert.False(GameBoard.playerDead);
		Assert.Equal(EMPTY, GameBoard.boardState[0].cellState);
	}

	[Fact]
	public void ASpidersWebCostsTheHeroBelowItsNextAttackThenClears()
	{
		// Zone 6 opens with a spider at 1, over the mage at 13; its shot webs the mage's cell.
		Battle(6);
		Assert.Equal(SPIDER2, GameBoard.boardState[1].cellState);
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(13, GameBoard.webIndex);
		Assert.NotNull(GameObject.Find("webFull(Clone)"));
		Assert.Equal(60, GameBoard.boardState[1].health);

		// The next turn the webbed mage doesn't shoot, and the web goes.
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(60, GameBoard.boardState[1].health);
		Assert.Equal(0, GameBoard.webIndex);
		Assert.Null(GameObject.Find("webFull(Clone)"));
		Play.Swap("MAGE(Clone)", "SWORDSMAN(Clone)", 4);
		Assert.Equal(MAGE, GameBoard.boardState[12].cellState);
	}

	[Fact]
	public void APriestHealsEachHurtEnemyTenUpToItsMaximum()
	{
		Battle(4);
		Enemies((1, ENEMYMAGE2), (3, KNIGHT), (5, KNIGHT));
		GameBoard.boardState[1].health = 65;
		GameBoard.boardState[3].health = 40;
		// Each turn the priest either shoots or heals.
		for (int turn = 0; turn < 8 && GameBoard.boardState[3].health == 40; turn++)
			EnemyAttacks();
		Assert.Equal(new[] { 70f, 50, 70 }, new[] { GameBoard.boardState[1].health, GameBoard.boardState[3].health, GameBoard.boardState[5].health });
	}

	[Fact]
	public void TheBossBurnsTheFrontHeroesThenTeleportsThenStrikesTheHeroBelow()
	{
		// Zone 8: the boss at 11, knights (striking only from the bottom row) at 0..8 and 10, so the
		// boss can only teleport to 9.
		Battle(8);
		Enemies((0, KNIGHT), (1, KNIGHT), (2, KNIGHT), (3, KNIGHT), (4, KNIGHT), (5, KNIGHT), (6, KNIGHT), (7, KNIGHT), (8, KNIGHT), (10, KNIGHT), (11, SHADOWBOSS));
		GameBoard.boardState[11].health = 900;
		GameBoard.bossMove = GameBoard.bossMelee = false;
		EnemyAttacks();
		Assert.Equal(new[] { 135f, 255, 100 }, new[] { GameBoard.swordsmanHP, GameBoard.monkHP, GameBoard.bardHP });
		EnemyAttacks();
		Assert.Equal(EMPTY, GameBoard.boardState[11].cellState);
		Assert.Equal(SHADOWBOSS, GameBoard.boardState[9].cellState);
		Assert.Equal(900, GameBoard.boardState[9].health);
		EnemyAttacks();
		Assert.Equal(new[] { 110f, 255, 100 }, new[] { GameBoard.swordsmanHP, GameBoard.monkHP, GameBoard.bardHP });
		Assert.False(GameBoard.bossMelee);
	}

	[Fact]
	public void TheBossStaysPutWithNoFreeEnemyCellAndNeverTakesAHeroCell()
	{
		// Every enemy cell taken, and the swordsman's cell 12 left empty as a fallen hero leaves it.
		Battle(8);
		Enemies((0, KNIGHT), (1, KNIGHT), (2, KNIGHT), (3, KNIGHT), (4, KNIGHT), (5, KNIGHT), (6, KNIGHT), (7, KNIGHT), (8, KNIGHT), (9, KNIGHT), (10, KNIGHT), (11, SHADOWBOSS));
		GameBoard.GAME_BOARD.SetCellState(12, EMPTY);
		GameBoard.bossMove = true;
		EnemyAttacks();
		Assert.Equal(SHADOWBOSS, GameBoard.boardState[11].cellState);
		Assert.Equal(EMPTY, GameBoard.boardState[12].cellState);
	}

	[Fact]
	public void AKnightAboveTheBottomRowIsReadyToStrikeAgainAfterItsTurn()
	{
		Battle(4);
		Enemies((7, KNIGHT));
		EnemyAttacks();
		Assert.False(GameBoard.boardState[7].hasMelee);
	}
}
