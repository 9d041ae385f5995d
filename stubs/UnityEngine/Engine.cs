// The host's side of the stand-in engine: Unity's player loop in a plain form. The start (play/) registers a builder
// per scene name, puts touches and GUI clicks into frames and runs them; everything worth seeing goes into the log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double until;
			public int frame;
		}

		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly List<string> log = new List<string>();
		public static readonly List<string> errors = new List<string>();
		public static string scene = "";
		public static float frameStep = 1f / 30f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> destroyQueue = new List<GameObject>();
		internal static List<Touch> touches = new List<Touch>();
		internal static List<string> gui = new List<string>();
		internal static string click;
		internal static string loadRequest;
		internal static float clock;
		static double gameTime;
		static int frame;
		static bool building;
		static List<Touch> pendingTouches = new List<Touch>();
		static string pendingClick;
		static List<string> lastGui = new List<string>();
		static HashSet<long> overlaps = new HashSet<long>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<GameObject, int> ids = new Dictionary<GameObject, int>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

		public static IList<GameObject> Objects { get { return objects.AsReadOnly(); } }

		// a new process: no saved settings, no scene, time at zero
		public static void Reset()
		{
			PlayerPrefs.values.Clear();
			objects.Clear(); destroyQueue.Clear(); routines.Clear(); overlaps.Clear(); ids.Clear();
			log.Clear(); errors.Clear(); gui.Clear(); lastGui.Clear();
			touches = new List<Touch>(); pendingTouches = new List<Touch>();
			click = pendingClick = loadRequest = null;
			scene = "";
			clock = 0f; gameTime = 0; frame = 0;
			frameStep = 1f / 30f;
			Time.timeScale = 1f;
			Screen.width = 800; Screen.height = 480;
		}

		public static void Log(string text)
		{
			if (!building) log.Add(clock.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(7) + "  " + text);
		}

		// the scene's objects go and the builder of that name makes the new ones (none if it has no builder)
		public static void LoadLevel(string name)
		{
			// Unlike Unity, the old scene's scripts get no OnDestroy.
			foreach (GameObject go in objects) go.destroyed = true;
			objects.Clear(); destroyQueue.Clear(); routines.Clear(); overlaps.Clear();
			scene = name;
			Log("scene " + name);
			Action build;
			building = true;
			try { if (scenes.TryGetValue(name, out build)) build(); }
			finally { building = false; }
		}

		// a prefab is an object kept out of the scene: only its clones play
		public static GameObject Prefab(GameObject go)
		{
			objects.Remove(go);
			go.inScene = false;
			return go;
		}

		public static void Touch(Vector2 position, TouchPhase phase = TouchPhase.Began, Vector2 delta = default(Vector2))
		{
			pendingTouches.Add(new Touch { phase = phase, position = position, deltaPosition = delta });
		}
		public static void Click(string text) { pendingClick = text; }

		public static void Run(float seconds)
		{
			for (float t = 0f; t < seconds - 1e-4f; t += frameStep) Frame();
		}

		public static void Frame()
		{
			frame++;
			touches = pendingTouches; pendingTouches = new List<Touch>();
			click = pendingClick; pendingClick = null;
			// Unlike Unity, where deltaTime is measured, each frame lasts exactly frameStep times
			// timeScale, which is 1/30 s by default.
			Time.deltaTime = frameStep * Time.timeScale;
			clock += frameStep;
			gameTime += Time.deltaTime;
			GUI.skin = null; GUI.color = Color.white; GUI.backgroundColor = Color.white;
			gui = new List<string>();

			List<MonoBehaviour> live = Scripts();
			// Unity calls Awake as soon as a script is added or loaded; AddComponent here does
			// not, so scripts built with the scene wake here, just before their first Start.
			foreach (MonoBehaviour s in live) if (Alive(s)) Awake(s);
			foreach (MonoBehaviour s in live)
				if (!s.started && Alive(s)) { s.started = true; Call(s, "Start"); }
			foreach (MonoBehaviour s in live) if (s.started && Alive(s)) Call(s, "Update");
			foreach (Routine r in routines.ToArray())
			{
				if (!routines.Contains(r)) continue;
				if (r.owner.gameObject.destroyed) routines.Remove(r);
				else if (r.frame < frame && gameTime >= r.until - 1e-6 && !Step(r)) routines.Remove(r);
			}
			// Unity may call OnGUI several times a frame, once per GUI event; here each started
			// script gets it once, after the coroutines.
			foreach (MonoBehaviour s in Scripts()) if (s.started) Call(s, "OnGUI");
			foreach (string item in gui.Distinct()) if (!lastGui.Contains(item)) Log("gui " + item);
			lastGui = gui;
			Triggers();

			foreach (GameObject go in destroyQueue.ToArray())
			{
				if (go.destroyed) continue;
				go.destroyed = true;
				if (go.inScene) { objects.Remove(go); Log("destroyed " + go.name); }
			}
			destroyQueue.Clear();
			if (loadRequest != null) { string name = loadRequest; loadRequest = null; LoadLevel(name); }
		}

		internal static void Add(GameObject go)
		{
			ids[go] = ids.Count + 1;
			go.inScene = true;
			objects.Add(go);
		}

		internal static void Awake(MonoBehaviour s)
		{
			if (s.awoken) return;
			s.awoken = true;
			Call(s, "Awake");
		}

		internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			if (Step(r)) routines.Add(r);
		}

		static bool Step(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) return false;
			}
			catch (Exception e) { Error(r.owner, "coroutine", e); return false; }
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.until = gameTime + (wait != null ? wait.seconds : 0f);
			r.frame = frame;
			return true;
		}

		static bool Alive(MonoBehaviour s) { return s.gameObject.active && !s.gameObject.destroyed && s.gameObject.inScene; }

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in objects)
				if (go.active && !go.destroyed)
					foreach (Component c in go.components) if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
			return list;
		}

		// an engine message, whatever its access modifier; Main() is not one
		static void Call(MonoBehaviour s, string name, params object[] args)
		{
			Type type = s.GetType();
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (!messages.TryGetValue(key, out m))
			{
				Type[] signature = args.Length == 0 ? Type.EmptyTypes : new[] { typeof(Collider) };
				for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, signature, null);
				messages[key] = m;
			}
			if (m == null) return;
			try { m.Invoke(s, args); }
			catch (TargetInvocationException e) { Error(s, name, e.InnerException); }
		}

		static void Error(MonoBehaviour s, string where, Exception e)
		{
			string text = "error in " + s.GetType().Name + "." + where + " on " + s.gameObject.name + ": " + e.GetType().Name + " " + e.Message;
			errors.Add(text);
			Log(text);
		}

		// two enabled colliders of active objects that begin to overlap tell the scripts of both
		static void Triggers()
		{
			// Unlike Unity, neither object needs a Rigidbody or a trigger flag, and the boxes
			// ignore rotation; only entering is reported, never staying or leaving.
			List<GameObject> bodies = objects.FindAll(go => go.active && !go.destroyed && go.collider != null && go.collider.enabled);
			HashSet<long> now = new HashSet<long>();
			List<KeyValuePair<GameObject, GameObject>> entered = new List<KeyValuePair<GameObject, GameObject>>();
			for (int i = 0; i < bodies.Count; i++)
				for (int j = i + 1; j < bodies.Count; j++)
				{
					if (!Overlap(bodies[i].transform, bodies[j].transform)) continue;
					int a = ids[bodies[i]], b = ids[bodies[j]];
					long key = ((long)Math.Min(a, b) << 32) | (uint)Math.Max(a, b);
					now.Add(key);
					if (!overlaps.Contains(key)) entered.Add(new KeyValuePair<GameObject, GameObject>(bodies[i], bodies[j]));
				}
			overlaps = now;
			foreach (KeyValuePair<GameObject, GameObject> p in entered)
			{
				Tell(p.Key, p.Value);
				Tell(p.Value, p.Key);
			}
		}

		static void Tell(GameObject go, GameObject other)
		{
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour && !go.destroyed) Call((MonoBehaviour)c, "OnTriggerEnter", other.collider);
		}

		static bool Overlap(Transform a, Transform b)
		{
			return Math.Abs(a.position.x - b.position.x) * 2f < Math.Abs(a.localScale.x) + Math.Abs(b.localScale.x)
				&& Math.Abs(a.position.y - b.position.y) * 2f < Math.Abs(a.localScale.y) + Math.Abs(b.localScale.y)
				&& Math.Abs(a.position.z - b.position.z) * 2f < Math.Abs(a.localScale.z) + Math.Abs(b.localScale.z);
		}

		/// <summary>
		/// Unlike Unity's raycast, the box is axis-aligned from position and localScale, ignoring
		/// rotation; the distance is where the ray enters, or 0 when it starts inside.
		/// </summary>
		internal static bool RayHitsBox(Ray ray, Transform box, out float distance)
		{
			float near = 0f, far = float.MaxValue;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] c = { box.position.x, box.position.y, box.position.z }, h = { Math.Abs(box.localScale.x) / 2f, Math.Abs(box.localScale.y) / 2f, Math.Abs(box.localScale.z) / 2f };
			distance = 0f;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-7f)
				{
					if (Math.Abs(o[i] - c[i]) > h[i]) return false;
					continue;
				}
				float t1 = (c[i] - h[i] - o[i]) / d[i], t2 = (c[i] + h[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return false;
			}
			distance = near;
			return true;
		}
	}
}
