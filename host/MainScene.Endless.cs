// The battle's endless and boss-zone parts: the endless kills label, the endless result popup
// (kills, new best, back to the map, retry), the boss zone's game-over popup and the popup that
// shows when the boss falls (back to the map).
using UnityEngine;

public static partial class Scenes
{
	static void EndlessPart()
	{
		GameBoard board = (GameBoard)built.Find(b => b is GameBoard);
		Add(typeof(EndlessDefeatedContainer));
		board.endlessResultPop = Popup("endlessResultPop", typeof(GameOverEnemiesText), typeof(EndlessNewBest), typeof(RetryButton));
		Prefab("EndlessOverButton", typeof(EndlessOverButton), typeof(GameOverButton)).transform.parent = board.endlessResultPop.transform;
		board.gameOverResultsBoss = Popup("gameOverResultsBoss", typeof(GameOverButton), typeof(RetryButton));
		board.gameCompletePop = Popup("gameCompletePop", typeof(LevelCompleteButton));
	}

	// A popup fading in over the board, with one child object a script.
	static GameObject Popup(string name, params System.Type[] parts)
	{
		GameObject pop = Prefab(name, typeof(GameOverFade));
		foreach (System.Type t in parts)
			Prefab(t.Name, t).transform.parent = pop.transform;
		return pop;
	}
}
