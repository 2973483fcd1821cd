// The "MainScene": the battle.
using UnityEngine;

public static partial class Scenes
{
	static void MainScene()
	{
		Add(typeof(SceneFadeInOut));
	}
}
