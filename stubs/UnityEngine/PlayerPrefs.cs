// Stand-in of the Unity engine: PlayerPrefs, kept in memory, read on first use from a text file
// (env PLAYERPREFS_PATH, default ./PlayerPrefs.txt) and written by Save(). One key a line:
// type (s/i/f) TAB key TAB value, with \\ \t \n \r escaped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine {

	public sealed class PlayerPrefs {
		static string _path = Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? "PlayerPrefs.txt";
		static Dictionary<string, object> prefs;

		// Host-side: the file; setting it drops the in-memory values so they are read again from there.
		public static string path { get { return _path; } set { _path = value; prefs = null; } }

		static Dictionary<string, object> Prefs {
			get {
				if(prefs != null) return prefs;
				prefs = new Dictionary<string, object>();
				if(!File.Exists(_path)) return prefs;
				foreach(string line in File.ReadAllLines(_path)) {
					string[] p = line.Split('\t');
					if(p.Length != 3) continue;
					string key = Unescape(p[1]), v = Unescape(p[2]);
					if(p[0] == "i") prefs[key] = int.Parse(v, CultureInfo.InvariantCulture);
					else if(p[0] == "f") prefs[key] = float.Parse(v, CultureInfo.InvariantCulture);
					else prefs[key] = v;
				}
				return prefs;
			}
		}

		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static void SetString(string key, string value) { Prefs[key] = value ?? ""; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return Prefs.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static void SetInt(string key, int value) { Prefs[key] = value; }
		public static int GetInt(string key, int defaultValue = 0) { object v; return Prefs.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetFloat(string key, float value) { Prefs[key] = value; }
		public static float GetFloat(string key, float defaultValue = 0) { object v; return Prefs.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }

		public static void Save() {
			var sb = new StringBuilder();
			foreach(var kv in Prefs) {
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string v = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(v)).Append('\n');
			}
			string dir = Path.GetDirectoryName(Path.GetFullPath(_path));
			Directory.CreateDirectory(dir);
			File.WriteAllText(_path, sb.ToString());
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s) {
			var sb = new StringBuilder();
			for(int i = 0; i < s.Length; i++) {
				char c = s[i];
				if(c == '\\' && i + 1 < s.Length) {
					c = s[++i];
					c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c;
				}
				sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
