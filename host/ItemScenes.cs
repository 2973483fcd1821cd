// The older "ItemScene" and "PartyScene".
using UnityEngine;

public static partial class Scenes
{
	static void ItemScene()
	{
		Add(typeof(SceneFadeInOutTitle4));
	}

	static void PartyScene()
	{
		Add(typeof(SceneFadeInOutTitle2));
	}
}
