// The host's scene builder: Unity's scene files are lost, so each scene is a list of the game's
// scripts, one object each (or several on one object), with the Inspector values a job needs.
// Any public GameObject, Transform or AudioClip field still unset gets a blank placeholder.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;

public static partial class Scenes
{
	static readonly List<MonoBehaviour> built = new List<MonoBehaviour>();

	public static void Start(string level)
	{
		Engine.sceneBuilder = Build;
		Engine.Start(level, 1);
	}

	public static void Build(string level)
	{
		built.Clear();
		switch (level)
		{
			case "Title": Title(); break;
			case "ZoneSelect": ZoneSelect(); break;
			case "ItemScene": ItemScene(); break;
			case "PartyScene": PartyScene(); break;
			case "MainScene": MainScene(); break;
			default: Console.WriteLine("no scene " + level); break;
		}
		Fill();
	}

	public static void Wait(float seconds)
	{
		for (int i = Mathf.RoundToInt(seconds * 60); i > 0; i--)
			Engine.Frame();
	}

	// The scene's name, then each live object whose renderer (not faded out) or GUI element is
	// enabled, or that plays music (a looping sound, with its volume).
	public static string Look()
	{
		var text = new StringBuilder("scene " + Application.loadedLevelName + "\n");
		foreach (GameObject go in Engine.objects)
		{
			if (go == null) continue;
			AudioSource music = (AudioSource)Existing(go, typeof(AudioSource));
			if (music != null && !(music.isPlaying && music.loop)) music = null;
			if (!Shows(go) && music == null) continue;
			text.Append("  " + go.name + " " + go.transform.position);
			TextMesh mesh = (TextMesh)Existing(go, typeof(TextMesh));
			GUIText gui = (GUIText)Existing(go, typeof(GUIText));
			if (mesh != null) text.Append(" \"" + mesh.text + "\"");
			if (gui != null) text.Append(" \"" + gui.text + "\"");
			if (music != null) text.Append(" music " + music.clip?.name + " volume " + music.volume.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture));
			text.Append("\n");
		}
		return text.ToString();
	}

	static bool Shows(GameObject go)
	{
		Renderer r = (Renderer)Existing(go, typeof(Renderer));
		GUIElement g = (GUIElement)Existing(go, typeof(GUIElement));
		return (r != null && r.enabled && r.material.color.a > 0) || (g != null && g.enabled);
	}

	static Component Existing(GameObject go, Type type)
	{
		Component[] found = go.GetComponents(type);
		return found.Length > 0 ? found[0] : null;
	}

	// One object, named after its first script, holding the given scripts.
	static GameObject Add(params Type[] scripts)
	{
		GameObject go = new GameObject(scripts[0].Name);
		foreach (Type t in scripts)
			built.Add((MonoBehaviour)go.AddComponent(t));
		return go;
	}

	// A prefab holding the given scripts, whose fields Fill gives placeholders.
	static GameObject Prefab(string name, params Type[] scripts)
	{
		GameObject go = WithSprite(Engine.Prefab(name));
		foreach (Type t in scripts)
			built.Add((MonoBehaviour)go.AddComponent(t));
		return go;
	}

	// A popup's parts: one child each, named after its script.
	static void Parts(GameObject popup, params Type[] scripts)
	{
		foreach (Type script in scripts)
			Prefab(script.Name, script).transform.parent = popup.transform;
	}

	// An object whose scripts never ask for its sprite: drawn all the same.
	static GameObject WithSprite(GameObject go)
	{
		go.GetComponent<Renderer>();
		return go;
	}

	static void Fill()
	{
		foreach (MonoBehaviour b in built.ToArray())
			foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.IsDefined(typeof(NonSerializedAttribute)) || f.GetValue(b) as UnityEngine.Object) continue;
				if (f.FieldType == typeof(GameObject)) f.SetValue(b, Engine.Prefab(f.Name));
				else if (f.FieldType == typeof(Transform)) f.SetValue(b, Engine.Prefab(f.Name).transform);
				else if (f.FieldType == typeof(AudioClip)) f.SetValue(b, new AudioClip { name = f.Name });
				else if (typeof(MonoBehaviour).IsAssignableFrom(f.FieldType))
					f.SetValue(b, built.Find(other => f.FieldType.IsInstanceOfType(other)));
			}
	}
}
