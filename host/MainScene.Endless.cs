// The battle's endless part: the endless kills label and the endless result popup (kills, new
// best, retry, and EndlessOverButton, which has no code of its own, taking GameOverButton's way
// back to the map). The boss zone's popups are in MainScene.LevelEnd.cs.
using UnityEngine;

public static partial class Scenes
{
	static void EndlessPart(GameBoard board)
	{
		Add(typeof(EndlessDefeatedContainer));
		board.endlessResultPop = Prefab("endlessResultPop", typeof(GameOverFade));
		Parts(board.endlessResultPop, typeof(GameOverEnemiesText), typeof(EndlessNewBest), typeof(RetryButton));
		Prefab("EndlessOverButton", typeof(EndlessOverButton), typeof(GameOverButton)).transform.parent = board.endlessResultPop.transform;
	}
}
