/*
 * Slides its GameObject between two local positions with HOTween when a page shows or hides. Start
 * marks the Page as having an addon; each show or hide kills the running tween before starting the
 * new one.
 */
using UnityEngine;
using Holoville.HOTween;

public class TweenPageAddon : MonoBehaviour {
	public float showTime;
	public EaseType showEase;
	public Vector3 showPosition;

	public float hideTime;
	public EaseType hideEase;
	public Vector3 hidePosition;

	private Tweener tween;

	// Use this for initialization
	void Start () {
		GetComponent<Page>().hasAddon = true;
	}

	void onShow(bool instant = false) {
		if(tween != null)
			tween.Kill();

		// Always starts from hidePosition, so a show interrupted mid-hide restarts from the hidden
		// spot.
		transform.localPosition = hidePosition;
		var tp = new TweenParms();
		tp.Ease(showEase).Prop("localPosition", showPosition);
		
		tween = Tween.to(transform, showTime, tp, ActiveState.Generic);
	}

	void onHideAnim() {
		if(tween != null)
			tween.Kill();

		// Activated first so the hide tween can play even if the object was inactive; completeHide
		// sends "hideComplete" and then deactivates it.
		gameObject.SetActive(true);
		var tp = new TweenParms();
		tp.Ease(hideEase).Prop("localPosition", hidePosition).OnComplete(completeHide);
		
		tween = Tween.to(transform, hideTime, tp, ActiveState.Generic);
	}

	void completeHide(TweenEvent p_callbackData) {
		SendMessage("hideComplete");
		gameObject.SetActive(false);
	}
}
