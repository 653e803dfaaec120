// Replacement of the HOTween 1.x tween library: the static entry HOTween.To, the object that updates
// the tweens each frame, the enums and the callback types.
using System;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween.Core;

namespace Holoville.HOTween {
	/// <summary>The curves the scripts use, numbered as in HOTween (0, the default, is linear).</summary>
	public enum EaseType {
		EaseInOutSine = 3, EaseOutQuad = 5, EaseInOutQuad = 6, EaseInCubic = 7, EaseOutCubic = 8,
		EaseInOutCubic = 9, EaseOutQuart = 11, EaseInOutQuart = 12, EaseOutQuint = 14,
		EaseInOutQuint = 15, EaseOutExpo = 17, EaseInCirc = 19, EaseOutCirc = 20
	}

	public enum LoopType { Yoyo = 1 }

	public enum TweenType { To }

	public interface IHOTweenComponent { }

	public class TweenDelegate {
		public delegate void TweenCallback();
		public delegate void TweenCallbackWParms(TweenEvent p_callbackData);
	}

	/// <summary>Handed to a with-parms callback: the parms given with it.</summary>
	public class TweenEvent {
		private object[] _parms;

		internal TweenEvent(object[] p_parms) {
			_parms = p_parms;
		}

		public object[] parms {
			get { return _parms; }
		}
	}

	/// <summary>
	/// Keeps the running tweens and sequences. The first tween made creates the "HOTween" object
	/// (kept across scene loads) whose Update advances them all by Time.deltaTime.
	/// </summary>
	public static class HOTween {
		private static List<ABSTweenComponent> tweens = new List<ABSTweenComponent>();
		private static HOTweenComponent it;

		public static Tweener To(object p_target, float p_duration, TweenParms p_parms) {
			Tweener t = new Tweener(p_target, p_duration, p_parms);
			Add(t);
			return t;
		}

		internal static void Add(ABSTweenComponent t) {
			if(it == null) {
				// The updater was destroyed (or never made): what it ran belonged to a world that
				// is gone.
				tweens.Clear();
				GameObject go = new GameObject("HOTween");
				UnityEngine.Object.DontDestroyOnLoad(go);
				it = go.AddComponent<HOTweenComponent>();
			}
			tweens.Add(t);
		}

		internal static void Remove(ABSTweenComponent t) {
			tweens.Remove(t);
		}

		/// <summary>Tweens made or killed by callbacks take effect from the next frame.</summary>
		internal static void DoUpdate(float p_dt) {
			foreach(ABSTweenComponent t in tweens.ToArray())
				t.Update(p_dt);
		}
	}

	internal class HOTweenComponent : MonoBehaviour {
		void Update() {
			HOTween.DoUpdate(Time.deltaTime);
		}
	}
}
