/*
 * Each frame, moves the child dot away from its rest position by tilt times amp, using either the
 * raw accelerometer or the processed AccelControls value.
 */
using UnityEngine;

public class AccelerometerShower : MonoBehaviour {
	
	private Transform dot;
	
	private Vector3 start;
	
	[SerializeField]
	private float amp;
	
	[SerializeField]
	private bool raw;
	
	// Use this for initialization
	void Start () {
		dot = transform.FindChild("dot");
		// Rest position is captured once, and Update offsets from it.
		start = dot.transform.localPosition;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 tilt;
		if(raw) {
			tilt = Input.acceleration;
		} else {
			tilt = AccelControls.value;
		}
		
		Vector3 pos = new Vector3();
		pos.x = tilt.x * amp;
		pos.y = tilt.y * amp;
		pos+=start;
		dot.transform.localPosition = pos;
	}
}
