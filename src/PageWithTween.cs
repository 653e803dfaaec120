/*
 * A Page that slides with HOTween instead of a timeline, moving localPosition between hidePosition
 * and showPosition. Showing places the page at hidePosition and tweens it to showPosition. Hiding
 * tweens it back, and completeHide deactivates the object. These overrides never call "hide" or
 * "hideFinish" on the caller.
 */
using UnityEngine;
using Holoville.HOTween;

public class PageWithTween : Page
{
	public float showTime;
	public EaseType showEase;
	public Vector3 showPosition;
	
	public float hideTime;
	public EaseType hideEase;
	public Vector3 hidePosition;
	
	public override void show(bool overrideGroup = false, bool instant = false)
	{
		if(shown == false)
		{
			// Only overrideGroup is passed, so the group's other pages are hidden without instant
			// whatever instant is here.
			baseShow(overrideGroup);
			
			if(instant)
			{
				// An instant show jumps into place and sends no onShow. shown was already set by
				// baseShow.
				transform.localPosition = showPosition;
			}
			else
			{
				transform.localPosition = hidePosition;
				
				TweenParms tp = new TweenParms();
				
				tp.Ease( showEase);
				tp.Prop("localPosition", showPosition);
				Tween.to(transform, showTime, tp);
				
				SendMessage("onShow", SendMessageOptions.DontRequireReceiver);
				
				shown = true;
			}
		}
	}


	public override void hide(bool instant = false)
	{

		if(shown == true)
		{
			
			if(!instant)
			{
				TweenParms tp = new TweenParms();
				tp.Ease(hideEase);
				tp.Prop("localPosition", hidePosition);
				tp.OnComplete(completeHide);
				Tween.to(transform, hideTime, tp);
			}
			else
			{
				// An instant hide deactivates first and then moves to hidePosition.
				completeHide();
				transform.localPosition = hidePosition;
			}
			
			shown = false;
			
			SendMessage("onHide", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	void completeHide()
	{
		gameObject.SetActive(false);
	}
}
