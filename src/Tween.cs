/*
 * Wraps HOTween.To so a tween plays only while PuppetMaster's game state equals its mode. Each
 * wrapper subscribes to OnChangeGameState, pauses the tween on leaving the mode and replays it on
 * return. A mode of zero creates no wrapper.
 */
using System;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

public class Tween
{
	Holoville.HOTween.Tweener tweener;
	ActiveState mode;
	bool pausedByState;
	bool wasPausedBefore;
	
	public static Holoville.HOTween.Tweener to(object p_target, float p_duration, TweenParms p_parms, ActiveState mode = ActiveState.Play) {
		Holoville.HOTween.Tweener tweener = HOTween.To(p_target,p_duration,p_parms);
		if(mode != 0)
			new Tween(tweener, mode);
		return tweener;
	}
	
	private Tween(Holoville.HOTween.Tweener tweener,ActiveState mode = ActiveState.Play)
	{
		PuppetMaster.OnChangeGameState += new EventHandler(OnChangeGameState);
		this.tweener = tweener;
		this.mode = mode;
	}
	
	private void OnChangeGameState(object sender, EventArgs e) {
		// A destroyed tweener unsubscribes on the next state change, and a new delegate for the
		// same method and instance removes the original.
		if(tweener.destroyed) {
			PuppetMaster.OnChangeGameState -= new EventHandler(OnChangeGameState);
			return;
		}
		ActiveEvent ae = ((ActiveEvent)e);
		
		if(mode == ae.str) {
			if(pausedByState) {
				
				pausedByState = false;
				if(!wasPausedBefore)
					tweener.Play();
				
			}
		} else {
			if(!pausedByState) {
				pausedByState = true;
				// wasPausedBefore records whether the tweener was already paused, so returning to mode won't
				// resume a tween paused elsewhere.
				wasPausedBefore = tweener.isPaused;
				tweener.Pause();
			}
		}
	}
}
