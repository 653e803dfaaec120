/*
 * Shows the player's gold and bounces the text when the amount changes, refreshing on gold and
 * stats events and once through a call scheduled in init.
 */
using UnityEngine;
using Holoville.HOTween;

public class MasterGoldsField : UI {
	tk2dTextMesh text;
	Tweener tween;
	int lastGolds;
	bool canBounce = true;

	public override void init() {
		Master.caller.Listen("updateGold", onUpdateGold);
		Master.caller.Listen("updateStats", onUpdateGold);
		text = transform.FindChild("text").GetComponent<tk2dTextMesh>();
		PuppetMaster.WaitToDo(onUpdateGold, 0, ActiveState.Generic);
	}
	
	private void onUpdateGold() {
		text.text = "@ " + FPI.spacify(Master.stats.golds);
		text.Commit();
		// lastGolds moves only when the change exceeds 5, so small changes add up: from 100, a
		// value of 103 gives no bounce, then 107 does.
		if(this.gameObject.activeInHierarchy && Mathf.Abs(Master.stats.golds - lastGolds) > 5){
			lastGolds = Master.stats.golds;
			updateFeedback();
		}
	}

	private void updateFeedback() {
		// canBounce blocks further bounces until the call scheduled with delay argument 5 sets it
		// again.
		if(canBounce){
		if(tween!=null)
			tween.Kill();
		text.transform.localScale = new Vector3(1.5f, 1.5f, 1f);
				tween = HOTween.To(text.transform, 0.3f, new TweenParms().Ease(EaseType.EaseOutCubic).Prop("localScale", new Vector3(1f, 1f, 1f)));
		PuppetMaster.WaitToDo(()=> canBounce = true, 5, ActiveState.Generic);
		canBounce = false ;
		}
	}
}
