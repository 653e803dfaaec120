/*
 * Lets the player adjust camera zoom: start loads the saved ratio and enables input, the axis
 * handlers nudge the tk2dCamera zoomScale, and confirm turns input off and writes zoomScale back
 * to Master.stats.camRatio, with Caller sending "begin" and "confirmed".
 */
using UnityEngine;

public class AdjustmentCamera : MonoBehaviour {

	public static AdjustmentCamera instance;

	public GameStats stats;

	tk2dCamera cam;

	public Caller caller;

	// Use this for initialization
	void Awake () {
		instance = this;

		cam = GetComponent<tk2dCamera>();

		enabled = false;

		GetComponent<ControllerInterface>().enabled = false;

		caller = new Caller();
	}

	public void confirm()
	{
		enabled = false;

		GetComponent<ControllerInterface>().enabled = false;

		caller.Call("confirmed");

		Master.stats.camRatio = cam.zoomScale;
	}
	
	/// <summary>
	/// Zoom moves 0.005 per unit of axis, but it cannot shrink once at or below 0.9 or grow once at
	/// or above 1.05; Vertical flips the sign first, so the same input zooms the other way.
	/// </summary>
	void Horizontal (float axis) {
	
		if(cam.zoomScale>0.9f || axis>0)
		if(cam.zoomScale<1.05f || axis < 0)
		cam.zoomScale += axis*0.005f;
	}

	void Vertical (float axis) {

		axis *= -1;

		if(cam.zoomScale>0.9f || axis>0)
		if(cam.zoomScale<1.05f || axis < 0)
		cam.zoomScale += axis*0.005f;
	}

	void OnDestroy() {

		instance = null;

		caller.Destroy();
		caller = null;
		enabled = false;
	}

	internal void start()
	{
		cam.zoomScale = Master.stats.camRatio;
		enabled = true;

		GetComponent<ControllerInterface>().enabled = true;

		caller.Call("begin");
	}
}
