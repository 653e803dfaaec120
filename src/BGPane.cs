/*
 * Scrolls a stack of child panels downward each frame, at a speed built from the game helper's
 * global and added display speeds and scaled by parallaxPercent. The panels array is kept ordered
 * from the lowest panel to the highest. Once the lowest panel leaves the camera view it is moved
 * to the top. Scrolling stays disabled until the "ready" event supplies the gameplay camera, and
 * "stopAll" disables it. Subclasses change the behaviour through init2, changeSpeed, insideScreen
 * and onPanelOutside.
 */
using UnityEngine;
using System;
using Random=UnityEngine.Random;

public class BGPane : MonoBehaviour {
	protected Transform[] panels;
	protected Camera cam;
	public float parallaxPercent = 1f;

	protected virtual void Start() {
		init();
	}
	void init() {
		if (GameMaster.helper == null) {
			GameMaster.caller.Listen("ready", onMainReady);
			this.enabled = false;
		}
		else {
			onMainReady();
		}

		GameMaster.caller.Listen("stopAll", onStopAll);

		init2();
		// Sorting runs after init2, so panels built by a subclass are also ordered by ascending
		// world y, with index 0 the lowest.
		System.Array.Sort(panels, compare);
	}

	void OnDestroy() {
		GameMaster.caller.CancelListen("stopAll", onStopAll);
	}

	void onStopAll() {
		this.enabled = false;
	}

	protected virtual void init2() {
		var lst = new System.Collections.Generic.List<Transform>();
		foreach (Transform t in transform) {
			lst.Add(t);
		}
		panels = lst.ToArray();
	}
	protected virtual void onMainReady() {
		this.enabled = true;
		cam = GameObject.Find("gameplayCam").GetComponent<Camera>();
	}

	protected int compare(Transform x, Transform y) {
		return (int)(x.position.y - y.position.y);
	}

	void Update() {
		float addSpd = GameMaster.helper.addedDisplaySpeed * 0.8f +
					GameMaster.helper.addedDisplaySpeed * GameMaster.helper.globalSpeed * 0.15f;
		float spdY = (GameMaster.helper.globalSpeed + addSpd) * parallaxPercent;

		var spdVec = new Vector3(0f, -spdY, 0f);
		spdVec = changeSpeed(spdVec);
		transform.Translate(spdVec);

		int cntr = 0;
		//FIRST panel is at the bottom, LAST at the top
		while (!insideScreen(panels[0]) && cntr++ < 4) {
			onPanelOutside(panels[0]);
		}
	}

	protected virtual Vector3 changeSpeed(Vector3 spdVec) {
		return spdVec;
	}

	protected virtual bool insideScreen(Transform trans) {
		var bounds = trans.renderer.bounds;
		var top = cam.WorldToScreenPoint(bounds.max);
		var bottom = cam.WorldToScreenPoint(bounds.min);
		// A panel counts as visible while any part of it is within 10 pixels of the camera's
		// vertical range.
		return top.y > -10f && bottom.y < cam.pixelHeight + 10f;
	}

	protected virtual void onPanelOutside(Transform trans) {
		// Moving the panel up by the combined stack height minus one unit places it just above the
		// current top. For example, three 10-unit panels give a 29-unit jump, which overlaps the
		// top panel by one unit.
		var stackHeight = getBounds().size.y - 1f;

		trans.Translate(new Vector3(0, stackHeight, 0));
		var clone = new Transform[panels.Length];
		Array.Copy(panels, 1, clone, 0, panels.Length - 1);
		clone[panels.Length - 1] = trans;
		panels = clone;
	}


	protected Bounds getBounds() {
		var ret = new Bounds();
		var n = panels.Length;
		// Walks from the top panel down, merging the bounds of enabled renderers only. Disabled
		// panels do not count toward the stack height.
		while (n --> 0) {
			if (n == panels.Length - 1) {
				if (panels[n].renderer.enabled)
					ret = panels[n].renderer.bounds;
			}
			else {
				if (panels[n].renderer.enabled)
					ret.Encapsulate(panels[n].renderer.bounds);
			}
		}
		return ret;
	}
}
