/*
 * Registers itself by GameObject name in SurfaceControls and tracks press state from Unity's mouse
 * events. The one-frame pressed and released flags are cleared in LateUpdate.
 */
using UnityEngine;

public class SurfaceController : MonoBehaviour {
	internal bool justPressed = false;
	internal bool isPressed = false;
	internal bool justUnpressed = false;
	public static bool intercepted;

	void Awake() {
		// Dictionary.Add throws if a controller with the same name is already registered.
		SurfaceControls.controls.Add(this.name, this);
	}

	// Use this for initialization
	void Start () {
	
	}

	void onMouseDown() {
		justPressed = true;
	}
	void onMouseDrag() {
		isPressed = true;
	}
	void onMouseUp() {
		isPressed = false;
		justUnpressed = true;
	}

	void OnDestroy() {
		SurfaceControls.controls.Remove(this.name);
	}

	void OnMouseDown() {
		justPressed = true;
	}
	void OnMouseDrag() {
		isPressed = true;
	}
	void OnMouseUp() {
		isPressed = false;
		justUnpressed = true;
	}

	void LateUpdate() {
		justPressed = justUnpressed = false;
	}
}
