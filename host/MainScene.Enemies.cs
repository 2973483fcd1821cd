// The enemies' part of the battle: the web's net takes a hit from an enemy shot (NetDestroy), so it
// has a collider, the size of a cell.
using UnityEngine;

public static partial class Scenes
{
	static void EnemiesPart(GameBoard board)
	{
		board.webFull.AddComponent<BoxCollider2D>().size = new Vector2(100, 70);
	}
}
