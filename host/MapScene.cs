// The "ZoneSelect" scene: the map, with its zone choice (MapZones.cs) and the party and boost
// overlays (MapParty.cs).
using UnityEngine;

public static partial class Scenes
{
	static void ZoneSelect()
	{
		MapZones();
		MapParty();
		MapEndless();
	}
}
