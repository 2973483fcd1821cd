// CellFactory's GameCell prefabs, built from src/cells.txt (one row a GameCellStates value): the
// cell's tag, enemy health and damage, attack flags, its art children (an anims script and a
// health bar), a hero's *Move script, the shot it fires and a box collider (off on empty cells).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	static void Cells(CellFactory factory)
	{
		Assembly game = typeof(GameCell).Assembly;
		GameObject arrow = Prefab("arrow", typeof(ArrowBounce));
		GameObject arrow2 = Prefab("arrow2", typeof(ArrowEnemy));
		GameObject rangeIndicator = Prefab("rangeIndicator", typeof(RangeIndicators));
		var shots = new Dictionary<string, GameObject>();
		foreach (Type t in new[] { typeof(Seed), typeof(Seed2) })
		{
			shots[t.Name] = Prefab(t.Name, t);
			shots[t.Name].tag = "Seed";
			shots[t.Name].AddComponent<BoxCollider2D>().size = new Vector2(20, 20);
		}
		using (var data = new StreamReader(typeof(Scenes).Assembly.GetManifestResourceStream("cells.txt")))
			for (string line; (line = data.ReadLine()) != null;)
			{
				string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (w.Length == 0 || w[0].StartsWith("#")) continue;
				GameObject go = Engine.Prefab(w[0]);
				GameCell cell = go.AddComponent<GameCell>();
				built.Add(cell);
				cell.cellState = Enum.Parse<GameCellStates>(w[0]);
				go.tag = w[2];
				cell.isEnemy = w[3] == "1";
				cell.health = cell.maxEnemyHealth = float.Parse(w[4]);
				cell.damage = int.Parse(w[5]);
				foreach (string flag in w[6].Split(','))
					if (flag != "-") typeof(GameCell).GetField(flag).SetValue(cell, true);
				for (int i = 7; i <= 8; i++)
					if (w[i] != "-") Prefab(w[i], game.GetType(w[i])).transform.parent = go.transform;
				if (w[9] != "-") built.Add((MonoBehaviour)go.AddComponent(game.GetType(w[9])));
				if (w[10] != "-") cell.bullet = cell.mageShot = cell.bardShot = shots[w[10]];
				cell.bombTimer = int.Parse(w[11]);
				cell.arrow = arrow;
				cell.arrow2 = arrow2;
				cell.rangeIndicator = rangeIndicator;
				BoxCollider2D box = go.AddComponent<BoxCollider2D>();
				box.size = new Vector2(100, 70);
				box.enabled = cell.cellState != GameCellStates.EMPTY;
				if (box.enabled) WithSprite(go);
				typeof(CellFactory).GetField(w[1]).SetValue(factory, cell);
			}
	}
}
