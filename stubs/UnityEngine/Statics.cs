// Stand-in for Unity 4's static services: Application, Time, Screen, Input, Debug and a real
// PlayerPrefs kept in a plain file (path from UNITY_PLAYERPREFS, default playerprefs.txt).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate = -1;
		public static string loadedLevelName = "";

		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}

		// No browser here: the address is written to the output.
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Time
	{
		public static float deltaTime = 1f / 60;
		public static float time;
	}

	public static class Screen
	{
		public static int width = 640;
		public static int height = 1136;
	}

	public static class Input
	{
		internal static readonly HashSet<string> keysDown = new HashSet<string>();

		public static bool GetKeyDown(string name)
		{
			return keysDown.Contains(name);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;

		public static string Path
		{
			get { return Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "playerprefs.txt"; }
		}

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null) Load();
				return values;
			}
		}

		// Reads the saved file again (a new start of the game).
		public static void Load()
		{
			values = new Dictionary<string, int>();
			if (!File.Exists(Path)) return;
			foreach (string line in File.ReadAllLines(Path))
			{
				int eq = line.LastIndexOf('=');
				if (eq > 0) values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
			}
		}

		public static int GetInt(string key)
		{
			int value;
			Values.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			var lines = new List<string>();
			foreach (var pair in values)
				lines.Add(pair.Key + "=" + pair.Value);
			File.WriteAllLines(Path, lines);
		}
	}
}
