// Starts a scene through the host's own scene builder, after writing the saved prefs that the
// test's path reads, and drives frames and taps as the host does.
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	public static void Start(string level, params string[] prefs)
	{
		string path = Path.Combine(Path.GetTempPath(), "game-tests-prefs-" + System.Environment.ProcessId + ".txt");
		File.WriteAllLines(path, prefs);
		System.Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", path);
		Scenes.Start(level);
	}

	public static void Wait(float seconds)
	{
		Scenes.Wait(seconds);
	}

	public static void Tap(string name, int nth = 1)
	{
		Assert.True(Engine.Tap(name, nth), "nothing to tap: " + name);
	}

	public static T Find<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}
}
