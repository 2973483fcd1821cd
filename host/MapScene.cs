// The "ZoneSelect" scene: the map.
using UnityEngine;

public static partial class Scenes
{
	static void ZoneSelect()
	{
		Add(typeof(ZoneSelect));
		Add(typeof(SceneFadeInOutTitle3));
		Add(typeof(DoneButton));
	}
}
