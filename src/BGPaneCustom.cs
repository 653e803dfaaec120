/*
 * A BGPane variant whose scrolling stack holds only the panels visible at start plus one random
 * extra. The remaining children are parked in a pool far above the screen. Each time the lowest
 * panel scrolls away, it trades places with a random pooled panel that is placed on top of the
 * stack. Its scroll speed grows more slowly than the base speed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class BGPaneCustom : BGPane {
	private Transform[] bgPool;

	void Start () {
		base.Start();
	}

	protected override void init2() {
		// init2 runs at Start, before "ready" may have set the camera that insideScreen reads.
		cam = GameObject.Find("gameplayCam").GetComponent<Camera>();
		var list = new List<Transform>();
		var pool = new List<Transform>();

		foreach (Transform trans in transform) {
			//active panels
			if (insideScreen(trans)) {
				list.Add(trans);
			}
			else {
				pool.Add(trans);
			}
		}
		
		// The random extra's renderer is off while it is placed, so getBounds measures only the
		// visible panels it sits on.
		var n = (int)(Random.value * pool.Count);
		var elem = pool[n];
		list.Add(elem);
		elem.renderer.enabled = false;
		pool.Remove(elem);
		bgPool = pool.ToArray();
		panels = list.ToArray();
		placePanel(elem);
		elem.renderer.enabled = true;

		foreach (var trans in bgPool) {
			trans.parent = this.transform.parent;
			trans.Translate(0, 10000, 0);
		}
	}

	protected override Vector3 changeSpeed(Vector3 spdVec) {
		// The speed becomes (y²)^0.3, which is |y|^0.6, doubled and pointing down. For example, y
		// = -1 gives -2 and y = -4 gives about -4.6.
		spdVec.y = Mathf.Pow(spdVec.y * spdVec.y, 0.3f) * -2f;
		return spdVec;
	}

	private void placePanel(Transform trans) {
		var bounds = getBounds();
		var bBounds = trans.renderer.bounds;
		var adjust = trans.position;
		// Puts the panel's bottom edge 2 units below the stack's top edge while keeping its pivot
		// offset, then re-parents it into the scrolling stack.
		adjust.y = bounds.max.y - (bBounds.min.y - adjust.y) - 2f;
		trans.position = adjust;
		trans.parent = transform;
	}

	protected override void onPanelOutside(Transform trans) {
		var n = (int)(Random.value * bgPool.Length);
		var elem = bgPool[n];

		//swap
		bgPool[n] = trans;
		trans = elem;

		//make look good:
		placePanel(trans);

		//swap with trans
		panels[0] = trans;
		var clone = new Transform[panels.Length];
		Array.Copy(panels, 1, clone, 0, panels.Length - 1);
		clone[panels.Length - 1] = trans;
		panels = clone;
	}
}
