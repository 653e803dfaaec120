/*
 * Scales its GameObject with HOTween when a page shows or hides. Start marks the Page as having an
 * addon, and each call kills any running tween first so only one tween drives the scale.
 */
using UnityEngine;
using Holoville.HOTween;

public class TweenScalePageAddon : MonoBehaviour {
	public float showTime;
	public EaseType showEase;
	public Vector3 showScaleBegin = Vector3.one;
	public Vector3 showScale = Vector3.one;

	public float hideTime;
	public EaseType hideEase;
	public Vector3 hideScale = Vector3.one;

	private Tweener tween;

	// Use this for initialization
	void Start () {
		GetComponent<Page>().hasAddon = true;
	}

	void onShow(bool instant = false) {
		if(tween != null)
			tween.Kill();

		// Snaps to showScaleBegin, not hideScale, before growing to showScale.
		transform.localScale = showScaleBegin;
		var tp = new TweenParms();
		tp.Ease(showEase).Prop("localScale", showScale);
			
		tween = Tween.to(transform, showTime, tp, ActiveState.Generic);
	}

	void onHide() {
		if(tween != null)
			tween.Kill();

		// Activated first so the shrink can play; completeHide deactivates the object once it
		// ends, and unlike TweenPageAddon sends no "hideComplete".
		gameObject.SetActive(true);
		var tp = new TweenParms();
		tp.Ease(hideEase).Prop("localScale", hideScale).OnComplete(completeHide);
			
		tween = Tween.to(transform, hideTime, tp, ActiveState.Generic);
	}

	void completeHide(TweenEvent p_callbackData) {
		gameObject.SetActive(false);
	}
}
