// Not part of Unity's API: the stand-in's own runner, which host/ drives. It keeps the live
// objects, sends MonoBehaviour messages (found by name whatever their access, as Unity does),
// runs coroutines and invokes, moves 2D bodies and fires triggers, and loads scenes through the
// host's scene builder. One Frame() is one frame of 1/60 s.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static Action<string> sceneBuilder;
		internal static string pendingLevel;
		static bool building;
		static int frame;
		static double now;
		static readonly List<MonoBehaviour> toAwake = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Invoke> invokes = new List<Invoke>();
		static readonly List<KeyValuePair<Object, double>> toDestroy = new List<KeyValuePair<Object, double>>();
		static readonly HashSet<Tuple<Collider2D, Collider2D>> touching = new HashSet<Tuple<Collider2D, Collider2D>>();
		static readonly HashSet<string> keysNext = new HashSet<string>();

		class Invoke
		{
			public MonoBehaviour owner;
			public string method;
			public double next;
			public float rate;
		}

		// A new start: no objects, time 0, the saved prefs read again, then the first scene.
		public static void Start(string level, int seed)
		{
			objects.Clear();
			coroutines.Clear();
			invokes.Clear();
			toDestroy.Clear();
			touching.Clear();
			Input.keysDown.Clear();
			keysNext.Clear();
			frame = 0;
			now = Time.time = 0;
			Random.source = new System.Random(seed);
			PlayerPrefs.Load();
			Load(level);
		}

		// A game object that is not in the scene: a prefab, or a placeholder for missing art.
		public static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name, true);
			objects.Remove(go);
			return go;
		}

		public static void Frame()
		{
			frame++;
			now += Time.deltaTime;
			Time.time = (float)now;
			Input.keysDown.Clear();
			Input.keysDown.UnionWith(keysNext);
			keysNext.Clear();
			Physics();
			StartNew();
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && b.enabled && Live(b)) Send(b, "Update");
			foreach (Coroutine c in coroutines.ToArray())
				if (c.lastFrame != frame && !c.done && (c.waitingFor == null || c.waitingFor.done) && now + 1e-6 >= c.resumeAt)
					Step(c);
			coroutines.RemoveAll(c => c.done);
			foreach (Invoke i in invokes.ToArray())
				if (Live(i.owner) && now + 1e-6 >= i.next)
				{
					i.next += i.rate;
					Send(i.owner, i.method);
				}
			EndOfFrame();
		}

		public static void PressKey(string name)
		{
			keysNext.Add(name);
		}

		// A touch: the first live object of that name (the nth, counting from 1) with an enabled
		// collider gets OnMouseDown. Returns whether one was found.
		public static bool Tap(string name, int nth)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (go.destroyed || go.prefab || go.name != name) continue;
				Collider2D col = (Collider2D)go.GetComponent(typeof(Collider2D));
				if (!col.enabled || --nth > 0) continue;
				foreach (MonoBehaviour b in Scripts(go))
					Send(b, "OnMouseDown");
				return true;
			}
			return false;
		}

		public static bool Live(Component c)
		{
			return c != null && c.gameObject != null && !c.gameObject.prefab;
		}

		internal static void Added(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || c.gameObject.prefab) return;
			if (building) toAwake.Add(b);
			else Awake(b);
		}

		static void Awake(MonoBehaviour b)
		{
			if (b.awoken || !Live(b)) return;
			b.awoken = true;
			Send(b, "Awake");
		}

		static void StartNew()
		{
			bool any = true;
			while (any)
			{
				any = false;
				foreach (MonoBehaviour b in Behaviours())
					if (b.awoken && !b.started && b.enabled && Live(b))
					{
						any = true;
						b.started = true;
						Send(b, "Main");
						Send(b, "Start");
					}
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			var list = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && !go.prefab) list.AddRange(Scripts(go));
			return list;
		}

		// The object's live scripts, as they stand before a message may add more.
		static List<MonoBehaviour> Scripts(GameObject go)
		{
			var list = new List<MonoBehaviour>();
			foreach (Component c in go.components)
				if (c is MonoBehaviour && !c.destroyed) list.Add((MonoBehaviour)c);
			return list;
		}

		static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();

		static MethodInfo Find(Type type, string name)
		{
			var key = Tuple.Create(type, name);
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					if (candidate.Name == name && candidate.GetParameters().Length <= 1)
					{
						m = candidate;
						break;
					}
			methods[key] = m;
			return m;
		}

		// Sends a message; one that returns IEnumerator runs as a coroutine.
		public static void Send(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m = Find(b.GetType(), name);
			if (m == null) return;
			object result;
			try
			{
				result = m.Invoke(b, m.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine("Exception in " + b.GetType().Name + "." + name + ": " + e.InnerException);
				return;
			}
			// Here any message that returns IEnumerator becomes a coroutine. Unity allows that for
			// Start and some event messages, but not for Update or Awake.
			if (result is IEnumerator) StartCoroutine(b, (IEnumerator)result);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			c.lastFrame = frame;
			c.waitingFor = null;
			if (!Live(c.owner))
			{
				c.done = true;
				return;
			}
			bool more;
			try
			{
				more = c.routine.MoveNext();
			}
			catch (Exception e)
			{
				Console.WriteLine("Exception in coroutine of " + c.owner.GetType().Name + ": " + e);
				more = false;
			}
			if (!more)
			{
				c.done = true;
				return;
			}
			object current = c.routine.Current;
			if (current is WaitForSeconds) c.resumeAt = now + ((WaitForSeconds)current).seconds;
			else if (current is Coroutine) c.waitingFor = (Coroutine)current;
			else if (current is IEnumerator) c.waitingFor = StartCoroutine(c.owner, (IEnumerator)current);
			else c.resumeAt = now;
		}

		internal static void InvokeRepeating(MonoBehaviour owner, string method, float time, float rate)
		{
			invokes.Add(new Invoke { owner = owner, method = method, next = now + time, rate = rate });
		}

		internal static void Destroy(Object obj, float t)
		{
			if (obj != null) toDestroy.Add(new KeyValuePair<Object, double>(obj, now + t));
		}

		static void Kill(Object obj)
		{
			// Kill only sets flags, so no OnDestroy message is sent. Unity sends OnDestroy to the
			// scripts of a destroyed object that had woken.
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if ((object)go == null) return;
			foreach (Component c in go.components)
				c.destroyed = true;
			foreach (Transform child in go.transform.children.ToArray())
				Kill(child.gameObject);
		}

		static void EndOfFrame()
		{
			foreach (var pair in toDestroy.ToArray())
				if (now + 1e-6 >= pair.Value)
				{
					toDestroy.Remove(pair);
					Kill(pair.Key);
				}
			objects.RemoveAll(go => go.destroyed);
			if (pendingLevel != null) Load(pendingLevel);
		}

		// Every object not kept by DontDestroyOnLoad goes; the host builds the named scene, whose
		// scripts wake once all of its objects are made.
		static void Load(string level)
		{
			pendingLevel = null;
			foreach (GameObject go in objects.ToArray())
				if (!go.transform.root.gameObject.kept) Kill(go);
			objects.RemoveAll(go => go.destroyed);
			Application.loadedLevelName = level;
			building = true;
			sceneBuilder(level);
			building = false;
			foreach (MonoBehaviour b in toAwake.ToArray())
				Awake(b);
			toAwake.Clear();
		}

		// Moving bodies move; when two enabled box colliders, one on a moving body, first overlap,
		// both get OnTriggerEnter2D with the other's collider.
		static void Physics()
		{
			// This differs from Unity's 2D physics. There is no gravity, drag or collision
			// response, no isTrigger check, and no OnTriggerStay2D or OnTriggerExit2D. Bodies only
			// move by their velocity, and any first overlap of box colliders fires the enter
			// message, trigger or not.
			var bodies = new List<Rigidbody2D>();
			var colliders = new List<BoxCollider2D>();
			foreach (GameObject go in objects)
			{
				if (go.destroyed || go.prefab) continue;
				foreach (Component c in go.components)
				{
					if (c is Rigidbody2D && !c.destroyed) bodies.Add((Rigidbody2D)c);
					if (c is BoxCollider2D && !c.destroyed && ((BoxCollider2D)c).enabled) colliders.Add((BoxCollider2D)c);
				}
			}
			foreach (Rigidbody2D body in bodies)
				body.transform.position = body.transform.position + (Vector3)(body.velocity * Time.deltaTime);
			var now = new HashSet<Tuple<Collider2D, Collider2D>>();
			foreach (Rigidbody2D body in bodies)
			{
				BoxCollider2D mine = null;
				foreach (BoxCollider2D c in colliders)
					if (c.gameObject == body.gameObject) mine = c;
				if (mine == null) continue;
				foreach (BoxCollider2D other in colliders)
				{
					if (other.gameObject == body.gameObject || !Overlap(mine, other)) continue;
					var pair = Tuple.Create((Collider2D)mine, (Collider2D)other);
					var back = Tuple.Create((Collider2D)other, (Collider2D)mine);
					if (now.Contains(back)) continue;
					now.Add(pair);
					if (touching.Contains(pair) || touching.Contains(back)) continue;
					Trigger(mine.gameObject, other);
					Trigger(other.gameObject, mine);
				}
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		static bool Overlap(BoxCollider2D a, BoxCollider2D b)
		{
			Vector3 pa = a.transform.position, pb = b.transform.position;
			// Each box is centred on its transform's position and uses its raw size. Unity's
			// BoxCollider2D also applies the collider's offset and the transform's scale and
			// rotation.
			return Math.Abs(pa.x - pb.x) * 2 < a.size.x + b.size.x && Math.Abs(pa.y - pb.y) * 2 < a.size.y + b.size.y;
		}

		static void Trigger(GameObject go, Collider2D other)
		{
			if (go.destroyed) return;
			foreach (MonoBehaviour b in Scripts(go))
				Send(b, "OnTriggerEnter2D", other);
		}

		// Fields of a clone that pointed into the original's hierarchy point into the clone's.
		internal static void Remap(MonoBehaviour copy, Dictionary<Object, Object> map)
		{
			for (Type t = copy.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					Object value = f.GetValue(copy) as Object;
					Object mapped;
					if ((object)value != null && map.TryGetValue(value, out mapped)) f.SetValue(copy, mapped);
				}
		}
	}
}
