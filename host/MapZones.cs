// The map's zones, difficulties, saved progress and the prefs buttons.
using UnityEngine;

public static partial class Scenes
{
	static void MapZones()
	{
		Add(typeof(ZoneSelect));
		Add(typeof(SceneFadeInOutTitle3));
		Add(typeof(LeaderboardButton));
		Add(typeof(ZoneToItems)).AddComponent(typeof(SpriteRenderer));
	}
}
