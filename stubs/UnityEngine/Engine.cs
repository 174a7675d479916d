// Stand-in for the Unity engine (not the real engine): the frame loop, coroutines, messages and
// scene loading, and the small entry that the host (the example, the tests) drives it through.
// While the game is stopped (Time.timeScale 0), WaitForSeconds counts the frames' own time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float frameTime = 0.02f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
		static readonly HashSet<Component> awoken = new HashSet<Component>(), started = new HashSet<Component>();
		static float fixedTime, waitClock;
		static int frame;

		/// <summary>What the game said that a player would notice: addresses opened, ad calls, messages with no receiver, errors.</summary>
		public static readonly List<string> said = new List<string>();

		/// <summary>Called before a scene goes, with the name of the scene that comes.</summary>
		public static event Action<string> SceneLoading;

		/// <summary>Called after a scene's builder has run, with the scene's name.</summary>
		public static event Action<string> SceneLoaded;

		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }
		public static IDictionary<string, object> Prefs { get { return PlayerPrefs.values; } }
		public static bool QuitRequested { get { return Application.quit; } }

		internal static void Say(string line) { said.Add(line); }

		/// <summary>Registers the builder that creates a scene's objects.</summary>
		public static void Register(string scene, Action builder) { scenes[scene] = builder; }

		/// <summary>A fresh engine: no scene, no coroutines, time 0, default input and network.</summary>
		public static void Reset()
		{
			Clear();
			said.Clear();
			Time.timeScale = 1;
			Application.loadedLevelName = "";
			Application.levelToLoad = null;
			Application.quit = false;
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			Input.acceleration = Vector3.zero;
			Input.mousePosition = Vector3.zero;
			AudioListener.volume = 1;
			fixedTime = waitClock = 0;
			Input.typed = null;
			Input.fire1Down = false;
		}

		/// <summary>Loads a scene at once (the host's start).</summary>
		public static void LoadScene(string scene)
		{
			Application.levelToLoad = null;
			Action builder;
			if (!scenes.TryGetValue(scene, out builder))
			{
				Say("there is no scene named " + scene);
				return;
			}
			if (SceneLoading != null) SceneLoading(scene);
			Clear();
			Application.loadedLevelName = scene;
			builder();
			if (SceneLoaded != null) SceneLoaded(scene);
		}

		/// <summary>Runs frames for that many seconds of real time.</summary>
		public static void Run(float seconds)
		{
			int n = Math.Max(1, (int)Math.Round(seconds / frameTime));
			for (int i = 0; i < n && !Application.quit; i++) Frame();
		}

		/// <summary>Fire1 pressed at a screen point for one frame.</summary>
		public static void Tap(Vector3 screenPoint)
		{
			Input.mousePosition = screenPoint;
			Input.fire1Down = true;
			Frame();
		}

		/// <summary>Sets the text the player has typed, read by the next GUI.TextField.</summary>
		public static void Type(string text) { Input.typed = text; }

		static void Clear()
		{
			foreach (GameObject g in objects)
			{
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
			}
			objects.Clear();
			routines.Clear();
			doomed.Clear();
			awoken.Clear();
			started.Clear();
			Physics.Clear();
		}

		public static void Frame()
		{
			frame++;
			float dt = frameTime;
			Time.deltaTime = dt * Time.timeScale;
			// WaitForSeconds counts game time; while the game is stopped (timeScale 0) it counts
			// the frame's own time, so that a coroutine that restores the time scale can finish.
			waitClock += Time.timeScale == 0 ? dt : Time.deltaTime;

			foreach (MonoBehaviour b in Behaviours())
				if (!started.Contains(b) && awoken.Contains(b) && b.enabled && b.gameObject.activeInHierarchy)
				{
					started.Add(b);
					Call(b, "Start");
				}

			fixedTime += Time.deltaTime;
			float frameDelta = Time.deltaTime;
			while (fixedTime >= Physics.fixedStep - 1e-5f)
			{
				fixedTime -= Physics.fixedStep;
				Time.deltaTime = Physics.fixedStep;
				Each("FixedUpdate");
				Physics.Step();
			}
			Time.deltaTime = frameDelta;

			Each("Update");
			foreach (Routine r in routines.ToArray())
			{
				if (!routines.Contains(r) || r.last == frame || waitClock + 1e-4f < r.resumeAt) continue;
				if (!r.owner || !r.owner.gameObject.inScene) { routines.Remove(r); continue; }
				if (!Step(r)) routines.Remove(r);
			}
			Each("LateUpdate");
			Each("OnGUI");

			for (int i = doomed.Count - 1; i >= 0; i--)
			{
				float left = doomed[i].Value - Time.deltaTime;
				if (left > 1e-4f) { doomed[i] = new KeyValuePair<Object, float>(doomed[i].Key, left); continue; }
				Object o = doomed[i].Key;
				doomed.RemoveAt(i);
				Remove(o);
			}
			Input.fire1Down = false;
			if (Application.levelToLoad != null) LoadScene(Application.levelToLoad);
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in objects.ToArray())
				if (g.activeInHierarchy)
					foreach (Component c in g.components.ToArray())
						if (c is MonoBehaviour && ((MonoBehaviour)c).enabled) list.Add((MonoBehaviour)c);
			return list;
		}

		static void Each(string method)
		{
			foreach (MonoBehaviour b in Behaviours())
				if (started.Contains(b) && b.enabled && b.gameObject.activeInHierarchy && !b.destroyed)
					Call(b, method);
		}

		static void Call(Component c, string method)
		{
			foreach (MethodInfo m in Methods(c.GetType(), method))
				if (m.GetParameters().Length == 0) { Invoke(c, m, new object[0]); return; }
		}

		internal static void Awake(Component c)
		{
			if (!c.gameObject.inScene || awoken.Contains(c)) return;
			awoken.Add(c);
			Call(c, "Awake");
		}

		internal static void AwakeTree(GameObject g)
		{
			if (!g.activeSelf) return;
			foreach (Component c in g.components.ToArray()) if (!(c is Transform)) Awake(c);
			foreach (Transform t in g.transform) AwakeTree(t.gameObject);
		}

		static MethodInfo[] Methods(Type type, string name)
		{
			MethodInfo[] found;
			if (methods.TryGetValue((type, name), out found)) return found;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1 && !list.Exists(x => x.GetBaseDefinition() == m.GetBaseDefinition()))
						list.Add(m);
			return methods[(type, name)] = list.ToArray();
		}

		static object Invoke(Component c, MethodInfo m, object[] args)
		{
			object result = null;
			try
			{
				result = m.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				Say("error in " + c.GetType().Name + "." + m.Name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
				return null;
			}
			if (result is IEnumerator && c is MonoBehaviour) StartCoroutine((MonoBehaviour)c, (IEnumerator)result);
			return result;
		}

		/// <summary>Calls the method on one component; false when it has no such method for that argument.</summary>
		static bool Deliver(Component c, string name, object value, bool hasValue)
		{
			MethodInfo zero = null, one = null;
			object arg = null;
			foreach (MethodInfo m in Methods(c.GetType(), name))
			{
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 0) { zero = zero ?? m; continue; }
				if (!hasValue || one != null) continue;
				Type p = ps[0].ParameterType;
				if (value == null ? !p.IsValueType : p.IsInstanceOfType(value)) { one = m; arg = value; }
				else if (value is int && (p == typeof(float) || p == typeof(double) || p == typeof(long)))
				{
					// An int reaches a float parameter, as reflection widens it.
					arg = Convert.ChangeType(value, p);
					one = m;
				}
			}
			if (one != null) { Invoke(c, one, new[] { arg }); return true; }
			if (zero != null) { Invoke(c, zero, new object[0]); return true; }
			return false;
		}

		internal static void Send(GameObject target, string name, object value, bool hasValue, bool broadcast)
		{
			bool received = false;
			if (target.activeInHierarchy) received = SendTree(target, name, value, hasValue, broadcast);
			if (!received) Say("SendMessage " + name + " has no receiver!");
		}

		static bool SendTree(GameObject g, string name, object value, bool hasValue, bool broadcast)
		{
			bool received = false;
			foreach (Component c in g.components.ToArray())
				if (!c.destroyed) received |= Deliver(c, name, value, hasValue);
			if (broadcast)
				foreach (Transform t in g.transform)
					if (t.gameObject.activeInHierarchy) received |= SendTree(t.gameObject, name, value, hasValue, true);
			return received;
		}

		/// <summary>A physics message: to every component of the object, silent when none has it.</summary>
		internal static void Notify(GameObject g, string name, object value)
		{
			if (g.activeInHierarchy) SendTree(g, name, value, true, false);
		}

		class Routine
		{
			public MonoBehaviour owner;
			public readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
			public float resumeAt;
			public int last;
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Routine r = new Routine { owner = owner };
			r.stack.Push(routine);
			if (Step(r)) routines.Add(r);
		}

		/// <summary>Runs the coroutine to its next yield; false once it has ended.</summary>
		static bool Step(Routine r)
		{
			r.last = frame;
			while (r.stack.Count > 0)
			{
				IEnumerator top = r.stack.Peek();
				try
				{
					if (!top.MoveNext()) { r.stack.Pop(); continue; }
				}
				catch (Exception e)
				{
					Say("error in " + r.owner.GetType().Name + " coroutine: " + e.GetType().Name + ": " + e.Message);
					return false;
				}
				object current = top.Current;
				if (current is IEnumerator) { r.stack.Push((IEnumerator)current); continue; }
				r.resumeAt = waitClock + (current is WaitForSeconds ? ((WaitForSeconds)current).seconds : 0);
				return true;
			}
			return false;
		}

		internal static void ScheduleDestroy(Object o, float t)
		{
			if (o is object) doomed.Add(new KeyValuePair<Object, float>(o, t));
		}

		static void Remove(Object o)
		{
			if (o.destroyed) return;
			o.destroyed = true;
			if (o is Component)
			{
				Component c = (Component)o;
				c.gameObject.components.Remove(c);
				return;
			}
			GameObject g = (GameObject)o;
			foreach (Component c in g.components) c.destroyed = true;
			foreach (Transform t in g.transform) Remove(t.gameObject);
			objects.Remove(g);
			g.inScene = false;
			if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
		}

		/// <summary>A copy of the object and its children in the scene; references inside the copied tree point at the copies.</summary>
		internal static GameObject Copy(GameObject source, Vector3 position, Quaternion rotation)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, null, map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Object o in map.Values)
			{
				if (!(o is Component) || o is Transform) continue;
				for (Type t = o.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						Object v = f.GetValue(o) as Object, mapped;
						if (v != null && map.TryGetValue(v, out mapped)) f.SetValue(o, mapped);
					}
			}
			if (copy.activeInHierarchy) AwakeTree(copy);
			return copy;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(source.name, true);
			map[source] = g;
			map[source.transform] = g.transform;
			g.tag = source.tag;
			g.activeSelf = source.activeSelf;
			g.transform.parent = parent;
			g.transform.localPosition = source.transform.localPosition;
			g.transform.localRotation = source.transform.localRotation;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component k = c.Clone();
				k.gameObject = g;
				if (k is Renderer) ((Renderer)k).material = new Material { color = ((Renderer)c).material.color, mainTexture = ((Renderer)c).material.mainTexture };
				g.components.Add(k);
				map[c] = k;
			}
			foreach (Transform child in source.transform) CopyTree(child.gameObject, g.transform, map);
			return g;
		}

		/// <summary>A prefab: an object kept out of the scene, that Instantiate copies into it.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name, false); }
	}
}
