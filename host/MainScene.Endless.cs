// The battle's endless and boss-zone parts: the endless kills label, the endless result popup
// (kills, new best, retry, and EndlessOverButton, which has no code of its own, taking
// GameOverButton's way back to the map), the boss zone's game-over popup and the popup that shows
// when the boss falls (back to the map).
using UnityEngine;

public static partial class Scenes
{
	static void EndlessPart()
	{
		GameBoard board = (GameBoard)built.Find(b => b is GameBoard);
		Add(typeof(EndlessDefeatedContainer));
		board.endlessResultPop = ResultPopup("endlessResultPop", typeof(GameOverEnemiesText), typeof(EndlessNewBest), typeof(RetryButton));
		Prefab("EndlessOverButton", typeof(EndlessOverButton), typeof(GameOverButton)).transform.parent = board.endlessResultPop.transform;
		board.gameOverResultsBoss = ResultPopup("gameOverResultsBoss", typeof(GameOverButton), typeof(RetryButton));
		board.gameCompletePop = ResultPopup("gameCompletePop", typeof(LevelCompleteButton));
	}

	// A popup fading in over the board, with one child object a script.
	static GameObject ResultPopup(string name, params System.Type[] parts)
	{
		GameObject pop = Prefab(name, typeof(GameOverFade));
		foreach (System.Type t in parts)
			Prefab(t.Name, t).transform.parent = pop.transform;
		return pop;
	}
}
