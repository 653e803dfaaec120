// Stand-in of the Unity engine: PlayerPrefs, kept in memory, read on first use from a text file
// (env PLAYERPREFS_PATH, default ./PlayerPrefs.txt) and written by Save(). One key a line:
// "s" (a string: the scripts store no other type) TAB key TAB value, with \\ \t \n \r escaped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine {

	public sealed class PlayerPrefs {
		static string _path = Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		// Host-side: the file; setting it drops the in-memory values so they are read again from there.
		public static string path { get { return _path; } set { _path = value; prefs = null; } }

		static Dictionary<string, string> Prefs {
			get {
				if(prefs != null) return prefs;
				prefs = new Dictionary<string, string>();
				if(!File.Exists(_path)) return prefs;
				foreach(string line in File.ReadAllLines(_path)) {
					string[] p = line.Split('\t');
					if(p.Length != 3) continue;
					prefs[Unescape(p[1])] = Unescape(p[2]);
				}
				return prefs;
			}
		}

		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static void SetString(string key, string value) { Prefs[key] = value ?? ""; }
		public static string GetString(string key) { string v; return Prefs.TryGetValue(key, out v) ? v : ""; }

		public static void Save() {
			var sb = new StringBuilder();
			foreach(var kv in Prefs) {
				sb.Append("s\t").Append(Escape(kv.Key)).Append('\t').Append(Escape(kv.Value)).Append('\n');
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
