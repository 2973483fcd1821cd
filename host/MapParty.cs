// The map's party and boost overlays.
using UnityEngine;

public static partial class Scenes
{
	static void MapParty()
	{
		Add(typeof(DoneButton));
	}
}
