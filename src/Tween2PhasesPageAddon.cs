/*
 * An add-on that sets its Page's hasAddon in Start, so that a non-instant hide without a timeline
 * leaves deactivation to this component. It answers the page's messages: onShow jumps to
 * showStartPosition and tweens to showPosition, and onHide tweens to hidePosition and then
 * deactivates the object.
 */
using UnityEngine;
using Holoville.HOTween;

public class Tween2PhasesPageAddon : MonoBehaviour {
	public Vector3 showStartPosition;
	public float showTime;
	public EaseType showEase;
	public Vector3 showPosition;
	
	public float hideTime;
	public EaseType hideEase;
	public Vector3 hidePosition;
	
	Tweener tween;
	
	void Start()
	{
		( GetComponent<Page>() ).hasAddon = true;
	}
	
	void onShow(bool instant = false)
	{
		AudioController.Play("screen_swap_00");

		// Killing the previous tween keeps an unfinished hide tween from deactivating the page
		// after it has been shown again. instant is ignored, so the slide always animates.
		if(tween != null)
			tween.Kill();
		
		transform.localPosition = showStartPosition;
				TweenParms tp = new TweenParms();
				
				tp.Ease( showEase);
				tp.Prop("localPosition", showPosition);
				tween = Tween.to(transform, showTime, tp);
	}
	
	void onHide()
	{
		AudioController.Play("screen_swap_00");
		if(tween != null)
			tween.Kill();
		
		// Reactivated so that the hide slide stays visible even if the object was already
		// inactive.
		gameObject.SetActive(true);
		
			TweenParms tp = new TweenParms();
			tp.Ease(hideEase);
			tp.Prop("localPosition", hidePosition);
			tp.OnComplete(completeHide);
			tween = Tween.to(transform, hideTime, tp);
	}
	
	void completeHide(TweenEvent p_callbackData)
	{
		gameObject.SetActive(false);
	}
}
