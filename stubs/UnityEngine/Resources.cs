// Stand-in of the Unity engine: Resources (templates registered by the host or read from Resources/<path>.prefab,
// text assets from Resources/<path>.xml|.txt).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine {

	public sealed class Resources {
		static Dictionary<string, Object> assets = new Dictionary<string, Object>();

		// Host-side: makes the object a template at that path, out of the scene (no messages, not found).
		public static void Register(string path, GameObject asset) {
			asset.transform.Attach(null);
			asset.asset = true;
			assets[path] = asset;
		}
		internal static void Clear() { assets.Clear(); }

		/// <summary>
		/// Returns null and unloads nothing, unlike Unity, where this call starts unloading unused
		/// assets and returns an AsyncOperation.
		/// </summary>
		public static object UnloadUnusedAssets() { return null; }

		public static Object Load(string path) {
			Object o;
			if(assets.TryGetValue(path, out o) && o) return o;
			string file = Find(path, ".prefab");
			if(file != null) o = ReadPrefab(path, file);
			else if((file = Find(path, ".xml") ?? Find(path, ".txt")) != null) o = new TextAsset(File.ReadAllText(file)) { _name = Path.GetFileName(path) };
			else return null;
			assets[path] = o;
			return o;
		}

		static string Find(string path, string ext) {
			foreach(string dir in new[] { Path.Combine(AppContext.BaseDirectory, "Resources"), "Resources" }) {
				string f = Path.Combine(dir, path + ext);
				if(File.Exists(f)) return f;
			}
			return null;
		}

		// One component a line: "ClassName field=value field2=a,b,c" (a value may be "quoted"); '#' lines are comments.
		static GameObject ReadPrefab(string path, string file) {
			int slash = path.LastIndexOf('/');
			var go = new GameObject(path.Substring(slash + 1));
			go.asset = true;
			foreach(string raw in File.ReadAllLines(file)) {
				string line = raw.Trim();
				if(line.Length == 0 || line.StartsWith("#")) continue;
				string cls = line.Split(' ', '\t')[0];
				Type t = Host.FindType(cls);
				if(t == null || !typeof(Component).IsAssignableFrom(t)) { Debug.LogError(file + ": no component class '" + cls + "'"); continue; }
				Component c = go.GetComponent(t);
				if(c == null || c.GetType() != t) c = go.AddComponent(t);
				foreach(Match m in Regex.Matches(line.Substring(cls.Length), "(\\w+)=(\"[^\"]*\"|\\S*)")) {
					string v = m.Groups[2].Value;
					if(v.StartsWith("\"")) v = v.Substring(1, v.Length - 2);
					try {
						Set(c, m.Groups[1].Value, v);
					} catch(Exception e) {
						Debug.LogError(file + ": " + cls + "." + m.Groups[1].Value + ": " + e.Message);
					}
				}
			}
			return go;
		}

		static void Set(object target, string member, string value) {
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for(Type t = target.GetType(); t != null; t = t.BaseType) {
				FieldInfo f = t.GetField(member, all);
				if(f != null) { f.SetValue(target, Parse(value, f.FieldType)); return; }
				PropertyInfo p = t.GetProperty(member, all);
				if(p != null && p.CanWrite) { p.SetValue(target, Parse(value, p.PropertyType)); return; }
			}
			throw new MissingMemberException("no such field");
		}

		static object Parse(string s, Type t) {
			Type elem = t.IsArray ? t.GetElementType() : t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
			if(elem != null) {
				string[] parts = s.Length == 0 ? new string[0] : s.Split(',');
				IList l = t.IsArray ? (IList)Array.CreateInstance(elem, parts.Length) : (IList)Activator.CreateInstance(t);
				for(int i = 0; i < parts.Length; i++) {
					if(t.IsArray) l[i] = Parse(parts[i], elem); else l.Add(Parse(parts[i], elem));
				}
				return l;
			}
			if(t == typeof(string)) return s;
			if(t.IsEnum) return Enum.Parse(t, s, true);
			if(t == typeof(bool)) return bool.Parse(s);
			return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
		}
	}

	public class TextAsset : Object {
		public string text { get; private set; }
		// Host-side: a text asset as the inspector would give it.
		public TextAsset(string text) { this.text = text; }
	}
}
