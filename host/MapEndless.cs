// The map's endless mode (the arena): its button, placed by EndlessLocation and open from
// levelProgress 4, the flag that rises when it opens, its info panel with the best score, and the
// arena's name on the map. Play is the zone panel's ZonePlayButton.
using UnityEngine;

public static partial class Scenes
{
	static void MapEndless()
	{
		GameObject button = Add(typeof(EndlessButton), typeof(EndlessLocation));
		Add(typeof(EndlessFlag)).transform.parent = button.transform;
		Add(typeof(EndlessInfoShow));
		Add(typeof(BestEndlessText));
		Add(typeof(ArenaTextLocation));
	}
}
