// Stand-in of the Unity engine: Input, whose axes, buttons and acceleration are set by the host.
using System.Collections.Generic;

namespace UnityEngine {

	public sealed class Input {
		static Dictionary<string, float> axes = new Dictionary<string, float>();
		static HashSet<string> held = new HashSet<string>(), heldBefore = new HashSet<string>(), down = new HashSet<string>();
		static Vector3 accel;

		// An axis the host did not set reads 1 while a button of that name is held, else 0.
		public static float GetAxis(string axisName) {
			float v;
			return axes.TryGetValue(axisName, out v) ? v : held.Contains(axisName) ? 1 : 0;
		}
		// True only during the first frame run after the button went held.
		public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }
		public static Vector3 acceleration { get { return accel; } }

		// Host-side setters.
		public static void SetAxis(string name, float value) { axes[name] = value; }
		public static void SetButton(string name, bool isHeld) { if(isHeld) held.Add(name); else held.Remove(name); }
		public static void SetAcceleration(Vector3 value) { accel = value; }

		internal static void NextFrame() {
			down.Clear();
			foreach(string b in held) if(!heldBefore.Contains(b)) down.Add(b);
			heldBefore = new HashSet<string>(held);
		}
		internal static void Clear() {
			axes.Clear();
			held.Clear();
			heldBefore.Clear();
			down.Clear();
			accel = Vector3.zero;
		}
	}
}
