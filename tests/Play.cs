// Starts a scene through the host's own scene builder, after writing the saved prefs that the
// test's path reads, and drives frames and taps as the host does.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: NewLaunch]

// Each test starts as a new launch of the game would: the game's statics back to their first
// values (tests run in no fixed order); the test then sets what an earlier scene would have left.
class NewLaunch : BeforeAfterTestAttribute
{
	static Dictionary<FieldInfo, object> first;

	public override void Before(MethodInfo test)
	{
		bool record = first == null;
		if (record) first = new Dictionary<FieldInfo, object>();
		foreach (System.Type t in typeof(GameBoard).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (f.IsLiteral || f.IsInitOnly || t.ContainsGenericParameters) continue;
				else if (record) first[f] = f.GetValue(null);
				else f.SetValue(null, first[f]);
	}
}

static class Play
{
	public static void Start(string level, params string[] prefs)
	{
		string path = Path.Combine(System.AppContext.BaseDirectory, "game-tests-prefs.txt");
		File.WriteAllLines(path, prefs);
		System.Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", path);
		Scenes.Start(level);
	}

	public static void Wait(float seconds)
	{
		Scenes.Wait(seconds);
	}

	// Two hero taps: a swap, then the turn it runs.
	public static void Swap(string first, string second, float wait)
	{
		Tap(first);
		Wait(0.5f);
		Tap(second);
		Wait(wait);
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
