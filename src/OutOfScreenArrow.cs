using UnityEngine;

/// <summary>
/// The arrow at the bottom of the screen ("OutOfScreenArrow") that points at the hero while he is
/// below it. Following is both enabled and the renderer shown, as MainChar reads either.
/// </summary>
public class OutOfScreenArrow : UI {
	public Transform toFol;
	private Transform myTrans;

	protected override void Awake() {
		base.Awake();
		myTrans = transform;
	}

	public void beginFollow() {
		enabled = true;
		renderer.enabled = true;
		update();
	}

	public void endFollow() {
		enabled = false;
		renderer.enabled = false;
	}

	public void update() {
		// Only x follows; the arrow keeps its height at the screen's edge.
		var pos = myTrans.position;
		pos.x = toFol.position.x;
		myTrans.position = pos;
	}
}
