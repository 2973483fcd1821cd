// The "Title" scene.
using UnityEngine;

public static partial class Scenes
{
	static void Title()
	{
		Add(typeof(Title));
		Add(typeof(SceneFadeInOutTitle));
		Add(typeof(GameCenterController));
	}
}
