using UnityEngine;
using Xunit;
using static GameCellStates;

public class BattleTests
{
	// A battle as the map starts it for a new player: the default party of swordsman, mage, monk and
	// bard, zone 0 on easy, no boosts. Past the intro, the seeded opening has a bird at 4, a frog at 6, a wolf at 8.
	static void Battle()
	{
		DoneButton.swordsmanSelected = DoneButton.mageSelected = DoneButton.monkSelected = DoneButton.bardSelected = true;
		Play.Start("MainScene", "TutorialComplete=1");
		Play.Wait(7);
	}

	static GameCellStates[] Cells(int from, int to)
	{
		var states = new GameCellStates[to - from + 1];
		for (int i = from; i <= to; i++)
			states[i - from] = GameBoard.boardState[i].cellState;
		return states;
	}

	[Fact]
	public void ASwapRunsATurn()
	{
		Battle();
		Assert.Equal(new[] { SWORDSMAN, MAGE, MONK, BARD }, Cells(12, 15));
		Assert.Equal(new[] { BIRD, EMPTY, FROG, EMPTY, WOLF2 }, Cells(4, 8));

		// Monk to 12, swordsman to 14: the mage's shot takes 10 from the bird, the swordsman 25 from
		// the wolf; the frog hits the monk two rows down, the bird's shot falls on the mage; the
		// wolf steps down.
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(new[] { MONK, MAGE, SWORDSMAN, BARD }, Cells(12, 15));
		Assert.Equal(60, GameBoard.boardState[4].health);
		Assert.Equal(WOLF2, GameBoard.boardState[11].cellState);
		Assert.Equal(45, GameBoard.boardState[11].health);
		Assert.Equal(270, GameBoard.monkHP);
		Assert.Equal(90, GameBoard.mageHP);
		Assert.True(GameBoard.canMove);

		// Two turns on the wolf falls and a new enemy comes.
		Play.Swap("MAGE(Clone)", "MONK(Clone)", 4);
		Play.Swap("SWORDSMAN(Clone)", "MONK(Clone)", 4);
		Assert.Equal(EMPTY, GameBoard.boardState[11].cellState);
		Assert.Equal(1, GameBoard.levelKilled);
		Assert.Equal(24, GameBoard.enemiesLeft);
		Assert.Equal(3, System.Array.FindAll(Cells(0, 11), s => s != EMPTY).Length);
	}

	[Fact]
	public void ASwapWithTheWebbedCellOrTheSameHeroIsCancelled()
	{
		Battle();
		GameBoard.GAME_BOARD.Web(4);
		Assert.Equal(13, GameBoard.webIndex);
		Play.Swap("SWORDSMAN(Clone)", "MAGE(Clone)", 1);
		Play.Swap("MONK(Clone)", "MONK(Clone)", 1);
		Assert.Equal(new[] { SWORDSMAN, MAGE, MONK, BARD }, Cells(12, 15));
		Assert.Equal(0, GameBoard.turns);
		Assert.False(GameBoard.swapping);
	}

	[Fact]
	public void TheHeroLeavingTheLeadSlotUsesItsSkillAndTheNewLeadSetsTheNext()
	{
		Battle();
		Assert.Equal(4, GameBoard.skillReserve);
		Play.Swap("BARD(Clone)", "SWORDSMAN(Clone)", 0.25f);
		Assert.True(GameBoard.bardSkill);
		Assert.False(GameBoard.swordsmanSkill);
		Assert.Equal(1, GameBoard.skillReserve);
		Assert.Equal("Attacks each enemy for 10 HP.", GameBoard.skillDescription);
	}

	[Fact]
	public void OnlyEnemiesInTheBottomRowMelee()
	{
		Battle();
		GameBoard board = GameBoard.GAME_BOARD;
		for (int i = 0; i < 12; i++)
		{
			board.SetCellState(i, i == 8 || i == 9 ? KNIGHT : EMPTY);
			board.SetCellPositionWithIndex(GameBoard.boardState[i], i);
		}
		// Mage to 14, under the knight at 8; the swordsman at 12 under the knight at 9.
		Play.Swap("MAGE(Clone)", "MONK(Clone)", 4);
		Assert.Equal(140, GameBoard.swordsmanHP);
		Assert.Equal(100, GameBoard.mageHP);
		Assert.Equal(KNIGHT, GameBoard.boardState[11].cellState);
	}
}
