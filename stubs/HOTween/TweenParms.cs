// Replacement of the HOTween 1.x tween library: the parameter chains (TweenParms, SequenceParms)
// and the one-axis plugins.
using System;
using System.Collections.Generic;
using Holoville.HOTween.Plugins.Core;

namespace Holoville.HOTween.Plugins.Core {
	/// <summary>A plugin tweens one float axis of a Vector3 member.</summary>
	public abstract class ABSTweenPlugin {
		internal float endVal;
		internal int axis;
	}
}

namespace Holoville.HOTween.Plugins {
	public class PlugVector3X : ABSTweenPlugin {
		public PlugVector3X(float p_endVal) {
			endVal = p_endVal;
			axis = 0;
		}
	}

	public class PlugVector3Y : ABSTweenPlugin {
		public PlugVector3Y(float p_endVal) {
			endVal = p_endVal;
			axis = 1;
		}
	}
}

namespace Holoville.HOTween {
	internal class PropSpec {
		public string name;
		public object end;
		public bool relative;
	}

	public class TweenParms {
		internal List<PropSpec> props = new List<PropSpec>();
		internal EaseType ease = EaseType.EaseOutQuad;
		internal int loops = 1;
		internal bool yoyo;
		internal bool paused;
		internal bool autoKill = true;
		internal TweenDelegate.TweenCallback onUpdate;
		internal TweenDelegate.TweenCallback onComplete;
		internal TweenDelegate.TweenCallbackWParms onCompleteW;
		internal object[] onCompleteParms;

		public TweenParms Prop(string p_propName, object p_endValOrPlugin) {
			return Prop(p_propName, p_endValOrPlugin, false);
		}

		/// <summary>Relative: the end is the value at the start plus p_endValOrPlugin.</summary>
		public TweenParms Prop(string p_propName, object p_endValOrPlugin, bool p_isRelative) {
			props.Add(new PropSpec { name = p_propName, end = p_endValOrPlugin, relative = p_isRelative });
			return this;
		}

		public TweenParms Ease(EaseType p_easeType) {
			ease = p_easeType;
			return this;
		}

		/// <summary>-1 loops forever. Yoyo plays every other loop backwards.</summary>
		public TweenParms Loops(int p_loops, LoopType p_loopType) {
			loops = p_loops;
			yoyo = p_loopType == LoopType.Yoyo;
			return this;
		}

		/// <summary>The tween is created paused.</summary>
		public TweenParms Pause() {
			paused = true;
			return this;
		}

		/// <summary>False keeps a completed tween, so it can be rewound and played again.</summary>
		public TweenParms AutoKill(bool p_active) {
			autoKill = p_active;
			return this;
		}

		public TweenParms OnUpdate(TweenDelegate.TweenCallback p_function) {
			onUpdate = p_function;
			return this;
		}

		public TweenParms OnComplete(TweenDelegate.TweenCallback p_function) {
			onComplete = p_function;
			return this;
		}

		public TweenParms OnComplete(TweenDelegate.TweenCallbackWParms p_function, params object[] p_funcParms) {
			onCompleteW = p_function;
			onCompleteParms = p_funcParms;
			return this;
		}
	}

	public class SequenceParms {
		internal TweenDelegate.TweenCallbackWParms onCompleteW;
		internal object[] onCompleteParms;

		public SequenceParms OnComplete(TweenDelegate.TweenCallbackWParms p_function, params object[] p_funcParms) {
			onCompleteW = p_function;
			onCompleteParms = p_funcParms;
			return this;
		}
	}
}
