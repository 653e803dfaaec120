// Replacement of the HOTween 1.x tween library: the tween components (Tweener, Sequence), their
// common timing, and the ease curves.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins.Core;

namespace Holoville.HOTween.Core {
	/// <summary>
	/// Time, loops, pause and callbacks shared by Tweener and Sequence. The time runs over
	/// duration * loops (forever with loops -1); each Update adds deltaTime * timeScale.
	/// </summary>
	public abstract class ABSTweenComponent : IHOTweenComponent {
		internal float _duration;
		internal int loops = 1;
		internal bool yoyo, paused, complete, killed, autoKill = true;
		internal float fullElapsed;
		internal Sequence contSequence;
		internal TweenDelegate.TweenCallback onUpdate, onComplete;
		internal TweenDelegate.TweenCallbackWParms onCompleteW;
		internal object[] onCompleteParms;
		private float _timeScale = 1;

		/// <summary>One loop's duration.</summary>
		public float duration {
			get { return _duration; }
		}

		public float timeScale {
			get { return _timeScale; }
			set { _timeScale = value; }
		}

		public bool isComplete {
			get { return complete; }
		}

		public bool isPaused {
			get { return paused; }
		}

		/// <summary>Killed, by Kill or by reaching its end with AutoKill on.</summary>
		public bool destroyed {
			get { return killed; }
		}

		/// <summary>The time within the loop for an endless tween, else the time since the start.</summary>
		public float position {
			get { return loops < 0 && _duration > 0 ? fullElapsed % _duration : fullElapsed; }
			set { GoTo(value, true); }
		}

		internal float fullDuration {
			get { return loops < 0 ? float.PositiveInfinity : _duration * loops; }
		}

		/// <summary>Does nothing to a completed or killed tween (Rewind or GoToAndPlay restart it).</summary>
		public void Play() {
			if(!killed && !complete)
				paused = false;
		}

		public void Pause() {
			paused = true;
		}

		public void Kill() {
			if(killed)
				return;
			killed = true;
			HOTween.Remove(this);
			OnKill();
		}

		/// <summary>Back to the start values, paused.</summary>
		public void Rewind() {
			paused = true;
			complete = false;
			GoTo(0, false);
		}

		/// <summary>Returns whether the tween reached its end.</summary>
		public bool GoToAndPlay(float p_time, bool p_forceUpdate) {
			if(killed)
				return false;
			paused = false;
			complete = false;
			GoTo(p_time, true);
			return complete;
		}

		internal void Update(float p_dt) {
			if(!killed && TargetDestroyed())
				Kill();
			if(killed || paused || complete)
				return;
			GoTo(fullElapsed + p_dt * _timeScale, true);
		}

		/// <summary>
		/// Sets the time and applies it; with callbacks, OnUpdate, then OnComplete once the end is
		/// reached, then the kill unless AutoKill(false) or a Sequence owns it.
		/// </summary>
		internal void GoTo(float p_time, bool p_callbacks) {
			if(killed)
				return;
			Startup();
			bool end = loops >= 0 && p_time >= fullDuration - 0.0001f;
			fullElapsed = end ? fullDuration : Math.Max(p_time, 0);
			float local = _duration;
			int loop = Math.Max(loops - 1, 0);
			if(!end && _duration > 0) {
				loop = (int)(fullElapsed / _duration);
				local = fullElapsed - loop * _duration;
			}
			Apply(yoyo && loop % 2 == 1 ? _duration - local : local);
			if(!p_callbacks)
				return;
			if(onUpdate != null)
				onUpdate();
			if(end && !complete) {
				complete = true;
				if(onComplete != null)
					onComplete();
				if(onCompleteW != null)
					onCompleteW(new TweenEvent(onCompleteParms));
				// A callback may have rewound or restarted it.
				if(complete && autoKill && contSequence == null)
					Kill();
			}
		}

		internal virtual void Startup() { }
		internal abstract void Apply(float p_time);
		internal virtual void OnKill() { }
		internal virtual bool TargetDestroyed() { return false; }
	}
}

namespace Holoville.HOTween {
	/// <summary>Tweens members of one target, found by reflection, from their values at its first update.</summary>
	public class Tweener : ABSTweenComponent {
		private object target;
		private TweenParms parms;
		private EaseType ease;
		private List<PropRun> runs;

		internal Tweener(object p_target, float p_duration, TweenParms p_parms) {
			target = p_target;
			Init(p_duration, p_parms);
		}

		private void Init(float p_duration, TweenParms p_parms) {
			_duration = p_duration;
			parms = p_parms;
			ease = p_parms.ease;
			loops = p_parms.loops;
			yoyo = p_parms.yoyo;
			paused = p_parms.paused;
			autoKill = p_parms.autoKill;
			onUpdate = p_parms.onUpdate;
			onComplete = p_parms.onComplete;
			onCompleteW = p_parms.onCompleteW;
			onCompleteParms = p_parms.onCompleteParms;
			timeScale = 1;
			fullElapsed = 0;
			complete = false;
			runs = null;
		}

		/// <summary>Starts over with new parms: new start values, time scale 1, callbacks of p_newParms.</summary>
		public void ResetAndChangeParms(TweenType p_tweenType, float p_newDuration, TweenParms p_newParms) {
			if(!killed)
				Init(p_newDuration, p_newParms);
		}

		internal override bool TargetDestroyed() {
			UnityEngine.Object o = target as UnityEngine.Object;
			return !ReferenceEquals(o, null) && o == null;
		}

		internal override void Startup() {
			if(runs != null)
				return;
			runs = new List<PropRun>();
			foreach(PropSpec s in parms.props) {
				PropRun r = PropRun.Make(target, s);
				if(r != null)
					runs.Add(r);
			}
		}

		internal override void Apply(float p_time) {
			float f = _duration > 0 ? Eases.Do(ease, p_time / _duration) : 1;
			foreach(PropRun r in runs)
				r.Set(f);
		}
	}

	/// <summary>
	/// Plays its members one after another. Created paused; members start (take their start
	/// values) when the sequence reaches them.
	/// </summary>
	public class Sequence : ABSTweenComponent {
		private List<KeyValuePair<float, ABSTweenComponent>> items = new List<KeyValuePair<float, ABSTweenComponent>>();

		public Sequence() : this(null) { }

		public Sequence(SequenceParms p_parms) {
			paused = true;
			if(p_parms != null) {
				onCompleteW = p_parms.onCompleteW;
				onCompleteParms = p_parms.onCompleteParms;
			}
			HOTween.Add(this);
		}

		/// <summary>Returns the sequence's new duration.</summary>
		public float Append(IHOTweenComponent p_twMember) {
			ABSTweenComponent tw = (ABSTweenComponent)p_twMember;
			HOTween.Remove(tw);
			tw.contSequence = this;
			items.Add(new KeyValuePair<float, ABSTweenComponent>(_duration, tw));
			_duration += tw.fullDuration;
			return _duration;
		}

		internal override void Apply(float p_time) {
			foreach(KeyValuePair<float, ABSTweenComponent> i in items) {
				ABSTweenComponent tw = i.Value;
				if(p_time < i.Key)
					break;
				if(tw.TargetDestroyed())
					tw.Kill();
				else if(!tw.complete || p_time < i.Key + tw.fullDuration)
					tw.GoTo(p_time - i.Key, true);
			}
		}

		internal override void OnKill() {
			foreach(KeyValuePair<float, ABSTweenComponent> i in items)
				i.Value.Kill();
		}
	}

	/// <summary>
	/// One tweened member: its values as floats (float/int: 1, Vector3 and Quaternion as euler
	/// angles: 3, Color: 4), or a single axis of a Vector3 for the plugins.
	/// </summary>
	internal class PropRun {
		private object target;
		private PropertyInfo pi;
		private FieldInfo fi;
		private Type type;
		private int axis = -1;
		private float[] from, to;

		internal static PropRun Make(object p_target, PropSpec p_spec) {
			PropRun r = new PropRun { target = p_target };
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for(Type t = p_target.GetType(); t != null && r.type == null; t = t.BaseType) {
				r.pi = t.GetProperty(p_spec.name, flags);
				r.fi = r.pi == null ? t.GetField(p_spec.name, flags) : null;
				r.type = r.pi != null ? r.pi.PropertyType : r.fi != null ? r.fi.FieldType : null;
			}
			if(r.type == null) {
				Debug.LogWarning("HOTween: " + p_target.GetType().Name + " has no member " + p_spec.name);
				return null;
			}
			float[] now = Floats(r.Get());
			ABSTweenPlugin plug = p_spec.end as ABSTweenPlugin;
			float[] end;
			if(plug != null) {
				r.axis = plug.axis;
				now = new float[] { now[plug.axis] };
				end = new float[] { plug.endVal };
			} else {
				end = Floats(p_spec.end);
			}
			if(now == null || end == null || now.Length != end.Length) {
				Debug.LogWarning("HOTween: can't tween " + p_spec.name + " of type " + r.type.Name);
				return null;
			}
			r.from = now;
			r.to = new float[now.Length];
			for(int i = 0; i < now.Length; i++)
				r.to[i] = p_spec.relative ? now[i] + end[i] : end[i];
			return r;
		}

		private object Get() {
			return pi != null ? pi.GetValue(target, null) : fi.GetValue(target);
		}

		internal void Set(float p_f) {
			float[] v = new float[from.Length];
			for(int i = 0; i < v.Length; i++)
				v[i] = from[i] + (to[i] - from[i]) * p_f;
			object val;
			if(axis >= 0) {
				Vector3 cur = (Vector3)Get();
				if(axis == 0)
					cur.x = v[0];
				else
					cur.y = v[0];
				val = cur;
			} else if(type == typeof(Vector3)) {
				val = new Vector3(v[0], v[1], v[2]);
			} else if(type == typeof(Color)) {
				val = new Color(v[0], v[1], v[2], v[3]);
			} else if(type == typeof(Quaternion)) {
				val = Quaternion.Euler(new Vector3(v[0], v[1], v[2]));
			} else if(type == typeof(int)) {
				val = (int)Math.Round(v[0]);
			} else {
				val = Convert.ChangeType(v[0], type);
			}
			if(pi != null)
				pi.SetValue(target, val, null);
			else
				fi.SetValue(target, val);
		}

		private static float[] Floats(object p_v) {
			if(p_v is Vector3) {
				Vector3 v = (Vector3)p_v;
				return new float[] { v.x, v.y, v.z };
			}
			if(p_v is Color) {
				Color c = (Color)p_v;
				return new float[] { c.r, c.g, c.b, c.a };
			}
			if(p_v is Quaternion)
				return Floats(((Quaternion)p_v).eulerAngles);
			if(p_v is IConvertible)
				return new float[] { Convert.ToSingle(p_v) };
			return null;
		}
	}

	/// <summary>The usual Penner curves, t from 0 to 1.</summary>
	internal static class Eases {
		internal static float Do(EaseType p_ease, float t) {
			float u = t - 1;
			switch(p_ease) {
				case EaseType.EaseInOutSine: return (float)(-0.5 * (Math.Cos(Math.PI * t) - 1));
				case EaseType.EaseOutQuad: return -t * (t - 2);
				case EaseType.EaseInOutQuad: return t < 0.5f ? 2 * t * t : 1 - 2 * u * u;
				case EaseType.EaseInCubic: return t * t * t;
				case EaseType.EaseOutCubic: return u * u * u + 1;
				case EaseType.EaseInOutCubic: return t < 0.5f ? 4 * t * t * t : 1 + 4 * u * u * u;
				case EaseType.EaseOutQuart: return 1 - u * u * u * u;
				case EaseType.EaseInOutQuart: return t < 0.5f ? 8 * t * t * t * t : 1 - 8 * u * u * u * u;
				case EaseType.EaseOutQuint: return u * u * u * u * u + 1;
				case EaseType.EaseInOutQuint: return t < 0.5f ? 16 * t * t * t * t * t : 1 + 16 * u * u * u * u * u;
				case EaseType.EaseOutExpo: return t >= 1 ? 1 : (float)(1 - Math.Pow(2, -10 * t));
				case EaseType.EaseInCirc: return (float)(1 - Math.Sqrt(1 - t * t));
				case EaseType.EaseOutCirc: return (float)Math.Sqrt(1 - u * u);
				default: return t;
			}
		}
	}
}
