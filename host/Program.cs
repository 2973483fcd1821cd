// The start: plays Unity's part for the game's scripts. Loads "Title" (or the scene named as its
// argument), then reads commands, one a line, from standard input: tap NAME [N], wait SECONDS,
// look, key NAME, quit.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Scenes.Start(args.Length > 0 ? args[0] : "Title");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			string arg = words.Length > 1 ? words[1] : "";
			switch (words[0])
			{
				case "tap":
					if (!Engine.Tap(arg, words.Length > 2 ? int.Parse(words[2]) : 1)) Console.WriteLine("nothing to tap: " + arg);
					break;
				case "wait":
					Scenes.Wait(float.Parse(arg, CultureInfo.InvariantCulture));
					break;
				case "look":
					Console.Write(Scenes.Look());
					break;
				case "key":
					Engine.PressKey(arg);
					break;
				case "quit":
					return;
				default:
					Console.WriteLine("commands: tap NAME [N], wait SECONDS, look, key NAME, quit");
					break;
			}
		}
	}
}
