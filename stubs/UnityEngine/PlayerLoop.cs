// Stand-in of the Unity engine: the player loop (messages, coroutines, triggers, deferred destroy,
// scene loads), Time and Application. Host is host-side, not Unity API: the start and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Host {
		public static int frameCount;
		// Exceptions thrown inside messages and coroutines (each also logged).
		public static List<Exception> exceptions = new List<Exception>();
		// Scene name -> code standing in for that scene's data, run by Application.LoadLevel(Additive).
		public static Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Component> components = new List<Component>();
		internal static double time;
		static List<Object> pendingDestroy = new List<Object>();
		static List<KeyValuePair<string, bool>> pendingLoads = new List<KeyValuePair<string, bool>>();
		static List<Routine> routines = new List<Routine>();
		static HashSet<long> overlapping = new HashSet<long>();

		public static void RunFrames(int n) {
			for(int i = 0; i < n; i++) Frame();
		}

		static void Frame() {
			// Frames here send no FixedUpdate, OnEnable or OnDisable, unlike Unity, which sends
			// all three to enabled scripts.
			frameCount++;
			Time.deltaTime = (1 / 60f) * Time.timeScale;
			time += Time.deltaTime;
			Input.NextFrame();
			foreach(Component c in components.ToArray()) {
				if(!c.awoken && c is MonoBehaviour && Live(c)) Awake(c);
			}
			foreach(Component c in components.ToArray()) {
				if(!c.started && c.awoken && Runs(c)) { c.started = true; Call(c, "Start"); }
			}
			Triggers();
			foreach(Component c in components.ToArray()) if(c.started && Runs(c)) Call(c, "Update");
			foreach(Routine r in routines.ToArray()) {
				if(r.done) continue;
				if(r.owner.destroyed || !r.owner.go.activeInHierarchy) r.done = true;
				else if(r.frame < frameCount && time + 1e-6 >= r.until) r.done = !Step(r);
			}
			routines.RemoveAll(r => r.done);
			foreach(Component c in components.ToArray()) if(c.started && Runs(c)) Call(c, "LateUpdate");
			EndOfFrame();
		}

		static bool Live(Component c) { return !c.destroyed && c.go.activeInHierarchy; }
		static bool Runs(Component c) { MonoBehaviour m = c as MonoBehaviour; return m != null && m.enabled && Live(c); }

		// Host-side pointer: sends OnMouseDown / OnMouseDrag / OnMouseUp to the object's scripts.
		public static void Press(GameObject go) { Send(go, "OnMouseDown", null, false); }
		public static void Drag(GameObject go) { Send(go, "OnMouseDrag", null, false); }
		public static void Release(GameObject go) { Send(go, "OnMouseUp", null, false); }

		// Destroys every object (DontDestroyOnLoad ones and templates too, without messages) and clears
		// pending work, registered templates, scene builders and input; Time.timeScale = 1.
		public static void Reset() {
			foreach(GameObject g in objects) g.destroyed = true;
			foreach(Component c in components) c.destroyed = true;
			objects.Clear();
			components.Clear();
			pendingDestroy.Clear();
			pendingLoads.Clear();
			routines.Clear();
			overlapping.Clear();
			sceneBuilders.Clear();
			exceptions.Clear();
			Resources.Clear();
			Input.Clear();
			Screen.Reset();
			Application.systemLanguage = SystemLanguage.English;
			Time.timeScale = 1;
			Time.deltaTime = 1 / 60f;
			time = 0;
			frameCount = 0;
		}

		internal static void Report(Exception e) {
			exceptions.Add(e);
			Debug.LogException(e);
		}

		// ---- messages
		static Dictionary<Type, Dictionary<string, MethodInfo[]>> cache = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();

		static MethodInfo[] Methods(Type type, string name) {
			Dictionary<string, MethodInfo[]> byName;
			if(!cache.TryGetValue(type, out byName)) cache[type] = byName = new Dictionary<string, MethodInfo[]>();
			MethodInfo[] ms;
			if(!byName.TryGetValue(name, out ms)) {
				var l = new List<MethodInfo>();
				for(Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
					foreach(MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
						if(m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) l.Add(m);
					}
				}
				byName[name] = ms = l.ToArray();
			}
			return ms;
		}

		// With a value: a one-parameter method taking it, else a parameterless one (as Unity lets the
		// receiver ignore the value). Without: a parameterless method, else one parameter given its default.
		static MethodInfo Pick(MethodInfo[] ms, object value, bool hasValue, out object[] args) {
			foreach(MethodInfo m in ms) {
				ParameterInfo[] ps = m.GetParameters();
				if(hasValue && ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) {
					args = new object[] { value };
					return m;
				}
			}
			foreach(MethodInfo m in ms) if(m.GetParameters().Length == 0) { args = null; return m; }
			foreach(MethodInfo m in ms) {
				Type pt = m.GetParameters()[0].ParameterType;
				if(!hasValue) { args = new object[] { pt.IsValueType ? Activator.CreateInstance(pt) : null }; return m; }
			}
			args = null;
			return null;
		}

		// Calls the message on one script; returns whether it has it. Exceptions are reported, not thrown.
		internal static bool Call(Component c, string name, object value = null, bool hasValue = false) {
			if(!(c is MonoBehaviour)) return false;
			object[] args;
			MethodInfo m = Pick(Methods(c.GetType(), name), value, hasValue, out args);
			if(m == null) return false;
			try {
				IEnumerator e = m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null) as IEnumerator;
				if(e != null) StartRoutine(c, e);
			} catch(Exception ex) {
				Report(ex);
			}
			return true;
		}

		// SendMessage: every script of an active object.
		internal static bool Send(GameObject go, string name, object value, bool hasValue) {
			bool any = false;
			if(!go.activeInHierarchy) return false;
			foreach(Component c in go.components.ToArray()) {
				if(!c.destroyed && Call(c, name, value, hasValue)) any = true;
			}
			return any;
		}

		internal static void Awake(Component c) {
			if(c.awoken) return;
			c.awoken = true;
			Call(c, "Awake");
		}

		// Awake for every script of an object (and its children) that is now active in the hierarchy.
		internal static void AwakeTree(GameObject go) {
			if(!go.activeInHierarchy) return;
			foreach(Component c in go.components.ToArray()) if(!c.destroyed) Awake(c);
			foreach(Transform t in go.transform.children.ToArray()) AwakeTree(t.go);
		}

		static Dictionary<string, Type> types;
		internal static Type FindType(string name) {
			if(types == null) {
				types = new Dictionary<string, Type>();
				foreach(Type t in typeof(Object).Assembly.GetTypes()) if(!t.IsNested && !types.ContainsKey(t.Name)) types[t.Name] = t;
			}
			Type r;
			return types.TryGetValue(name, out r) ? r : null;
		}

		// ---- coroutines
		class Routine {
			public Component owner;
			public IEnumerator e;
			public int frame;
			public double until;
			public bool done;
		}

		static void StartRoutine(Component owner, IEnumerator e) {
			var r = new Routine { owner = owner, e = e };
			if(Step(r)) routines.Add(r);
		}

		// Runs to the next yield: WaitForSeconds waits scaled time, anything else waits a frame.
		static bool Step(Routine r) {
			try {
				if(!r.e.MoveNext()) return false;
			} catch(Exception ex) {
				Report(ex);
				return false;
			}
			r.frame = frameCount;
			// Any other yielded value resumes on the next frame here, including a nested Coroutine
			// or a WaitForEndOfFrame; Unity waits for the nested coroutine to finish, or for the
			// end of the frame.
			WaitForSeconds w = r.e.Current as WaitForSeconds;
			r.until = w != null ? time + w.seconds : 0;
			return true;
		}

		// ---- triggers
		static void Triggers() {
			// A pair counts here whenever either collider is a trigger and their bounds overlap,
			// and only OnTriggerEnter is sent. Unity also needs a Rigidbody on one of the two, and
			// it sends OnTriggerStay and OnTriggerExit too.
			var cols = new List<Collider>();
			foreach(Component c in components) {
				Collider col = c as Collider;
				if(col != null && col.enabled && Live(col)) cols.Add(col);
			}
			var now = new HashSet<long>();
			var enters = new List<Collider>();
			for(int i = 0; i < cols.Count; i++) {
				Bounds bi = cols[i].bounds;
				for(int j = i + 1; j < cols.Count; j++) {
					Collider a = cols[i], b = cols[j];
					if(a.go == b.go || !(a.isTrigger || b.isTrigger) || !bi.Intersects(b.bounds)) continue;
					long key = a.id < b.id ? ((long)a.id << 32) | (uint)b.id : ((long)b.id << 32) | (uint)a.id;
					now.Add(key);
					if(!overlapping.Contains(key)) { enters.Add(a); enters.Add(b); }
				}
			}
			overlapping = now;
			for(int i = 0; i < enters.Count; i += 2) {
				Collider a = enters[i], b = enters[i + 1];
				if(!a.destroyed && !b.destroyed) {
					Send(a.go, "OnTriggerEnter", b, true);
					Send(b.go, "OnTriggerEnter", a, true);
				}
			}
		}

		// ---- destroy and scene loads
		internal static void DestroyLater(Object obj) {
			if(obj && !pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
		}

		internal static void DestroyNow(Object obj) {
			if(!obj) return;
			GameObject g = obj as GameObject;
			Component c = obj as Component;
			if(g != null) DestroyTree(g);
			else if(c is Transform) Debug.LogError("Can't destroy Transform component of '" + c.name + "'.");
			else if(c != null) {
				if(c.awoken) Call(c, "OnDestroy");
				c.destroyed = true;
				c.go.components.Remove(c);
				components.Remove(c);
			} else obj.destroyed = true;
		}

		static void DestroyTree(GameObject g) {
			if(g.destroyed) return;
			foreach(Component c in g.components.ToArray()) if(c.awoken) Call(c, "OnDestroy");
			foreach(Transform t in g.transform.children.ToArray()) DestroyTree(t.go);
			g.destroyed = true;
			foreach(Component c in g.components) c.destroyed = true;
			Transform p = g.transform.parentRaw;
			if(!ReferenceEquals(p, null)) p.children.Remove(g.transform);
		}

		internal static void LoadLater(string name, bool additive) {
			pendingLoads.Add(new KeyValuePair<string, bool>(name, additive));
		}

		static void EndOfFrame() {
			while(pendingDestroy.Count > 0 || pendingLoads.Count > 0) {
				while(pendingDestroy.Count > 0) {
					Object o = pendingDestroy[0];
					pendingDestroy.RemoveAt(0);
					DestroyNow(o);
				}
				if(pendingLoads.Count == 0) break;
				var load = pendingLoads[0];
				pendingLoads.RemoveAt(0);
				if(!load.Value) {
					foreach(GameObject g in objects.ToArray()) {
						if(!g.destroyed && ReferenceEquals(g.transform.parentRaw, null) && !g.asset && !g.keep) DestroyTree(g);
					}
				}
				Action build;
				if(sceneBuilders.TryGetValue(load.Key, out build)) build();
				else Debug.Log("Scene '" + load.Key + "' has no data here");
			}
			objects.RemoveAll(g => g.destroyed);
			components.RemoveAll(c => c.destroyed);
		}
	}

	public sealed class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Time {
		// Fixed frames of 1/60 s, scaled by timeScale.
		public static float deltaTime { get; internal set; } = 1 / 60f;
		public static float timeScale { get; set; } = 1;
	}

	public enum SystemLanguage {
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
		Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean,
		Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
		Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, Unknown
	}

	public sealed class Application {
		/// <summary>
		/// This is always true here. Unity gives false in the editor outside play mode.
		/// </summary>
		public static bool isPlaying { get { return true; } }
		// The setter is host-side (tests pick the player's language).
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		/// <summary>
		/// The value is stored but ignored here, since each frame always counts 1/60 s; Unity paces
		/// its frames by it.
		/// </summary>
		public static int targetFrameRate { get; set; } = -1;
		public static void LoadLevel(string name) { Host.LoadLater(name, false); }
		public static void LoadLevelAdditive(string name) { Host.LoadLater(name, true); }
		/// <summary>
		/// This only logs here, while Unity opens the URL.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
		/// <summary>
		/// This only logs here, so the program keeps running, while Unity closes the player.
		/// </summary>
		public static void Quit() { Debug.Log("Application.Quit"); }
	}
}
