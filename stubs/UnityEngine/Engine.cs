// Stand-in for the Unity engine: the host's part. It runs the frame loop on a simulated clock, calls the
// scripts' messages by name, runs coroutines, destroys objects at the end of a frame and loads scenes.
// Engine is not a Unity class: the start program and the tests drive the game through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<KeyValuePair<float, Object>> toDestroy = new List<KeyValuePair<float, Object>>();
		static readonly List<string> sceneOrder = new List<string>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static object pendingScene;
		static float fixedAccumulator;

		/// <summary>Frame length in simulated seconds.</summary>
		public static float frameTime = 1f / 60f;
		/// <summary>What the game did outside its own objects: scene loads, URLs opened, quit.</summary>
		public static readonly List<string> events = new List<string>();
		public static event Action<string> Event;
		/// <summary>Runs each fixed step after the scripts' FixedUpdate (the physics of later parts hook here).</summary>
		public static event Action FixedStep;
		public static bool quitRequested;
		/// <summary>Every live game object, in the order they were made.</summary>
		public static IReadOnlyList<GameObject> Objects { get { return objects; } }

		static Engine() { System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.InvariantCulture; System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture; }

		/// <summary>Forgets every object, scene and clock value, as a new start of the game would.</summary>
		public static void Reset()
		{
			objects.Clear(); behaviours.Clear(); toDestroy.Clear(); sceneOrder.Clear(); scenes.Clear(); events.Clear();
			pendingScene = null; fixedAccumulator = 0; quitRequested = false; Event = null; FixedStep = null;
			Time.Reset(); Input.Reset(); Application.loadedLevelName = ""; Application.loadedLevel = 0;
			Physics.Reset(); Network.Reset();
		}

		public static void Record(string what)
		{
			events.Add(what);
			Event?.Invoke(what);
		}

		/// <summary>Registers what a scene holds, as Unity's scene file would; build order gives the index.</summary>
		public static void RegisterScene(string name, Action build)
		{
			if (!scenes.ContainsKey(name)) sceneOrder.Add(name);
			scenes[name] = build;
		}

		/// <summary>Registers a prefab under the name Network.Instantiate sends for it: the other peers copy what it returns.</summary>
		public static void RegisterPrefab(string name, Func<GameObject> prefab) { Network.prefabs[name] = prefab; }

		/// <summary>Loads a scene at once: as Application.LoadLevel does at the end of a frame.</summary>
		public static void LoadScene(string name)
		{
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
			if (!sceneOrder.Contains(name)) sceneOrder.Add(name);
			Application.loadedLevelName = name;
			Application.loadedLevel = sceneOrder.IndexOf(name);
			Record("scene " + name + " loaded");
			if (scenes.TryGetValue(name, out Action build) && build != null) build();
			Broadcast("OnLevelWasLoaded", Application.loadedLevel);
		}

		internal static void RequestScene(object nameOrIndex) { pendingScene = nameOrIndex; }

		// ---- the frame loop ----

		/// <summary>Runs frames until the simulated clock has gone on by the given seconds.</summary>
		public static void Run(float seconds)
		{
			float end = Time.unscaledTime + seconds - frameTime / 2;
			while (Time.unscaledTime < end && !quitRequested) Frame();
		}

		/// <summary>Runs frames until the condition holds; false if it still doesn't after the given seconds.</summary>
		public static bool RunUntil(Func<bool> condition, float maxSeconds)
		{
			float end = Time.unscaledTime + maxSeconds;
			while (!condition())
			{
				if (Time.unscaledTime >= end || quitRequested) return false;
				Frame();
			}
			return true;
		}

		public static void Frame()
		{
			WWW.WaitForPending();
			Network.Pump();
			Time.unscaledDeltaTime = frameTime;
			Time.unscaledTime += frameTime;
			Time.deltaTime = frameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.frameCount++;
			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (!mb.started && !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy) { mb.started = true; Call(mb, "Start"); }

			fixedAccumulator += Time.deltaTime;
			while (Time.timeScale > 0 && fixedAccumulator >= Time.fixedDeltaTime - 1e-6f)
			{
				fixedAccumulator -= Time.fixedDeltaTime;
				Time.fixedTime += Time.fixedDeltaTime;
				float dt = Time.deltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				foreach (MonoBehaviour mb in Live()) Call(mb, "FixedUpdate");
				Physics.Step();
				FixedStep?.Invoke();
				Time.deltaTime = dt;
			}

			foreach (MonoBehaviour mb in Live()) Call(mb, "Update");
			foreach (MonoBehaviour mb in behaviours.ToArray())
				foreach (Coroutine c in mb.coroutines.ToArray()) c.Step();
			foreach (MonoBehaviour mb in Live()) Call(mb, "LateUpdate");
			foreach (MonoBehaviour mb in Live()) Call(mb, "OnGUI");
			GUI.EndFrame();
			Input.EndFrame();

			foreach (KeyValuePair<float, Object> d in toDestroy.ToArray())
				if (d.Key <= Time.time) { toDestroy.Remove(d); DestroyNow(d.Value); }
			if (pendingScene != null)
			{
				object scene = pendingScene;
				pendingScene = null;
				LoadScene(scene is int i ? (i >= 0 && i < sceneOrder.Count ? sceneOrder[i] : i.ToString()) : (string)scene);
			}
		}

		static IEnumerable<MonoBehaviour> Live(bool startedOnly = true)
		{
			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (!mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy && (mb.started || !startedOnly)) yield return mb;
		}

		// ---- messages ----

		internal static MethodInfo FindMethod(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo m))
			{
				for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
				methods[(type, name)] = m;
			}
			return m;
		}

		/// <summary>Calls the script's method of that name, if it has one; an IEnumerator result runs as a coroutine.</summary>
		public static bool Call(MonoBehaviour mb, string name, params object[] args)
		{
			MethodInfo m = FindMethod(mb.GetType(), name);
			if (m == null) return false;
			ParameterInfo[] ps = m.GetParameters();
			object[] a = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++) a[i] = i < args.Length ? args[i] : (ps[i].HasDefaultValue ? ps[i].DefaultValue : null);
			object r;
			try { r = m.Invoke(mb, a); }
			catch (TargetInvocationException e) { Report(e.InnerException, mb.GetType().Name + "." + name); return true; }
			if (r is IEnumerator routine) StartCoroutine(mb, routine);
			return true;
		}

		/// <summary>As the engine does with a script's exception: one line on standard error, and only that call or
		/// coroutine ends.</summary>
		internal static void Report(Exception e, string where)
		{
			Console.Error.WriteLine(e.GetType().Name + ": " + e.Message.Replace('\n', ' ') + " (at " + where + ")");
		}

		/// <summary>Calls each handler a control holds; a handler's exception ends that handler only.</summary>
		internal static void Handle(Delegate handlers, params object[] args)
		{
			if (handlers != null)
				foreach (Delegate d in handlers.GetInvocationList())
					try { d.DynamicInvoke(args); }
					catch (TargetInvocationException e) { Report(e.InnerException, d.Method.DeclaringType.Name + "." + d.Method.Name); }
		}

		/// <summary>Sends an engine or network message to every active script that declares it.</summary>
		public static void Broadcast(string name, params object[] args)
		{
			foreach (MonoBehaviour mb in Live(false)) Call(mb, name, args);
		}

		// ---- objects ----

		internal static void ComponentAdded(Component c)
		{
			if (!(c is MonoBehaviour mb)) return;
			behaviours.Add(mb);
			if (c.gameObject.activeInHierarchy) Awake(mb);
		}

		static void Awake(MonoBehaviour mb)
		{
			if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
			if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable");
		}

		internal static void EnabledChanged(MonoBehaviour mb, bool enabled)
		{
			if (enabled) Awake(mb); else Call(mb, "OnDisable");
		}

		internal static void HierarchyActivityChanged(GameObject go, bool nowActive)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
				if (nowActive) Awake(mb);
				else { foreach (Coroutine co in mb.coroutines.ToArray()) co.Stop(); if (mb.enabled) Call(mb, "OnDisable"); }
			}
			foreach (Transform child in go.transform)
				if (child.gameObject.activeSelf) HierarchyActivityChanged(child.gameObject, nowActive);
		}

		internal static void ScheduleDestroy(Object obj, float t) { toDestroy.Add(new KeyValuePair<float, Object>(Time.time + t, obj)); }

		internal static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform) DestroyNow(child.gameObject);
				foreach (Component c in go.components.ToArray()) DestroyComponent(c);
				go.destroyed = true;
				objects.Remove(go);
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			}
			else if (obj is Transform tr) DestroyNow(tr.gameObject);
			else if (obj is Component c) { DestroyComponent(c); c.gameObject.components.Remove(c); }
		}

		static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				foreach (Coroutine co in mb.coroutines.ToArray()) co.Stop();
				if (mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable");
				if (mb.awoken) Call(mb, "OnDestroy");
				behaviours.Remove(mb);
			}
			c.destroyed = true;
		}

		/// <summary>A deep copy of a game object and its children, with their components' fields; references inside the copied tree point into the copy.</summary>
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original is Component oc ? oc.gameObject : (GameObject)original;
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree(source, null, map);
			foreach (KeyValuePair<object, object> pair in map.ToArray())
				if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			copy.name = source.name + "(Clone)";
			copy.transform.localPosition = position ?? source.transform.position;
			copy.transform.localRotation = rotation ?? source.transform.rotation;
			copy.transform.localScale = source.transform.localScale;
			copy.activeSelfField = source.activeSelf;
			foreach (KeyValuePair<object, object> pair in map)
				if (pair.Value is MonoBehaviour mb) ComponentAdded(mb);
			return original is Component ? (Object)map[original] : copy;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			GameObject copy = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
			copy.tag = source.tag; copy.layer = source.layer; copy.activeSelfField = source.activeSelfField;
			map[source] = copy; map[source.transform] = copy.transform;
			if (parent != null) copy.transform.SetParent(parent, false);
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			if (source.transform is RectTransform rs) { ((RectTransform)copy.transform).sizeDelta = rs.sizeDelta; ((RectTransform)copy.transform).anchoredPosition = rs.anchoredPosition; }
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component nc = (Component)Activator.CreateInstance(c.GetType());
				copy.Attach(nc);
				map[c] = nc;
			}
			foreach (Transform child in source.transform) CopyTree(child.gameObject, copy.transform, map);
			return copy;
		}

		/// <summary>
		/// Every instance field declared below MonoBehaviour is copied, private and [NonSerialized]
		/// ones included, and a reference into the copied tree is pointed at the copy. Unity's
		/// Instantiate copies only serialized fields, so there a non-serialized field of the clone
		/// starts at its default value. Here it keeps the original's value.
		/// </summary>
		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(from);
					if (v != null && map.TryGetValue(v, out object mapped)) v = mapped;
					else if (v is UI.Button.ButtonClickedEvent click) v = click.Copy(map);
					else if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
					{
						Array na = (Array)a.Clone();
						for (int i = 0; i < na.Length; i++) if (na.GetValue(i) != null && map.TryGetValue(na.GetValue(i), out object m)) na.SetValue(m, i);
						v = na;
					}
					else if (v is ICloneable cl && !(v is string) && !(v is Object)) v = cl.Clone();
					f.SetValue(to, v);
				}
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			Coroutine c = new Coroutine(owner, routine);
			owner.coroutines.Add(c);
			c.Step();
			return c;
		}
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal string methodName;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		object waitingOn;
		float waitUntil;
		int stepFrame = -1;
		public bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
			stack.Push(routine);
		}

		internal void Stop()
		{
			done = true;
			owner.coroutines.Remove(this);
		}

		bool Waiting()
		{
			switch (waitingOn)
			{
				case null: return false;
				case WaitForSeconds _: return Time.time < waitUntil;
				case WaitUntil u: return !u.predicate();
				case WWW www: return !www.isDone;
				case AsyncOperation op: return !op.isDone;
				case Coroutine co: return !co.done;
				default: return false;
			}
		}

		internal void Step()
		{
			if (done || stepFrame == Time.frameCount || Waiting()) return;
			stepFrame = Time.frameCount;
			waitingOn = null;
			while (stack.Count > 0 && !done)
			{
				IEnumerator top = stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { string name = top.GetType().Name; Engine.Report(e, owner.GetType().Name + "." + name.Substring(1, Math.Max(name.IndexOf('>') - 1, 0))); break; }
				if (!more) { stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { stack.Push(nested); continue; }
				waitingOn = y;
				if (y is WaitForSeconds s) waitUntil = Time.time + s.seconds;
				if (y is WaitUntil || y is Coroutine) { if (!Waiting()) { waitingOn = null; continue; } }
				return;
			}
			Stop();
		}
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitUntil : YieldInstruction
	{
		internal readonly Func<bool> predicate;
		public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
	}

	public class AsyncOperation : YieldInstruction
	{
		/// <summary>
		/// Starts true, so a coroutine that yields a new operation goes on without waiting. In
		/// Unity, isDone is a read-only property that turns true only once the operation's work has
		/// finished.
		/// </summary>
		public bool isDone = true;
	}
}
