using UnityEngine;
using Xunit;
using static GameCellStates;

public class TutorialTests
{
	// A player who has done the tutorial taps the map's tutorial button: the battle starts with the
	// tutorial party (monk, mage, bard, swordsman in the lead) and the guide's first page.
	static void Tutorial()
	{
		Play.Start("ZoneSelect", "TutorialComplete=1");
		Play.Tap("TutorialButtons");
		Play.Wait(9);
	}

	// Taps the book for each page; the next page takes its tap 1.4 s later.
	static void Pages(int n)
	{
		for (int i = 0; i < n; i++)
		{
			Play.Tap("howToPlay(Clone)");
			Play.Wait(1.5f);
		}
	}

	[Fact]
	public void TheTutorialRunsPageByPageToItsEndAndIsSaved()
	{
		Tutorial();
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.Equal(-3, GameBoard.tutorialPage);
		Assert.Equal(0, PlayerPrefs.GetInt("TutorialComplete"));
		Pages(6);
		Assert.Equal(3, GameBoard.tutorialPage);
		Assert.Equal(145, GameBoard.swordsmanHP);
		Pages(1);
		Play.Wait(1);
		Assert.Equal(160, GameBoard.swordsmanHP);
		Play.Swap("MONK(Clone)", "MAGE(Clone)", 1.5f);
		Assert.Equal(5, GameBoard.tutorialPage);
		Pages(1);
		Play.Wait(2);
		Pages(2);
		Assert.Equal(8, GameBoard.tutorialPage);
		Play.Swap("BARD(Clone)", "SWORDSMAN(Clone)", 3);
		Assert.Equal(9, GameBoard.tutorialPage);
		Assert.Null(GameObject.Find("rocky(Clone)"));
		Assert.Equal(0, GameBoard.turns);
		Play.Wait(12);
		Assert.False(GameBoard.tutorialOn);
		Assert.Equal(1, PlayerPrefs.GetInt("TutorialComplete"));
		Assert.NotNull(GameObject.Find("tutorialCompleteText(Clone)"));
		Assert.Equal(3, System.Array.FindAll(GameBoard.boardState, c => c.isEnemy).Length);
		Assert.True(GameBoard.canMove);
	}

	[Fact]
	public void TheBooksLeftPageTurnsBackToAPageThatShowsAgain()
	{
		Tutorial();
		Pages(5);
		Assert.Equal(2, GameBoard.tutorialPage);
		Assert.False(Play.Find<Renderer>("TutorialPage1").enabled);
		Play.Tap("TutorialBookLeft");
		Play.Wait(0.5f);
		Assert.Equal(1, GameBoard.tutorialPage);
		Assert.True(Play.Find<Renderer>("TutorialPage1").enabled);
	}

	// The lead (index 15) takes no tap before page 8, first or second; on page 8 a swap must
	// take the lead.
	[Fact]
	public void AHeroTapThePageDoesNotAllowIsIgnored()
	{
		Tutorial();
		Pages(7);
		Play.Wait(1);
		Assert.Equal(4, GameBoard.tutorialPage);
		Play.Tap("SWORDSMAN(Clone)");
		Play.Wait(0.5f);
		Assert.False(GameBoard.swapping);
		Play.Swap("MONK(Clone)", "SWORDSMAN(Clone)", 0.5f);
		GameBoard.tutorialPage = 8;
		Play.Tap("MAGE(Clone)");
		Play.Wait(1);
		Assert.Equal(new[] { MONK, MAGE, BARD, SWORDSMAN }, new[] { GameBoard.boardState[12].cellState,
			GameBoard.boardState[13].cellState, GameBoard.boardState[14].cellState, GameBoard.boardState[15].cellState });
		Assert.Equal(12, GameBoard.swapIndex1);
	}
}
