/*
 * Spins a fan of child panels about the z axis. Each time the spin passes one panel spacing, it
 * moves the leftmost panel a full fan-width back so the fan never runs out. A static speed is
 * shared through a static event and scaled per pane by parallaxPercent.
 */
using UnityEngine;
using System;

public class RotatingBGPane : MonoBehaviour {

	private Transform[] childs;
	private float lastSwitchedAngle, currentRotation;
	private static float _speed = 1;
	private static event EventHandler OnChangeSpeed;
	[SerializeField]
	private float _parallaxPercent = 1;
	private float angleBetweenSwitch = 25.1f;
	private Vector3 speedVector = new Vector3();

	void Start () {
		OnChangeSpeed += speedChanged;
		childs = new Transform[transform.GetChildCount()];
		float minAngle = 1000f, maxAngle = -1000f;
		for(int i = childs.Length; i --> 0;) {
			childs[i] = transform.GetChild(i);
			float ang = childs[i].rotation.eulerAngles.z;
			if(ang < minAngle) {
				minAngle = ang;
			}
			if(ang > maxAngle) {
				maxAngle = ang;
			}
		}
		// A spread above 180 degrees means the angles wrap past 0, so the high angles are shifted down a full turn.
		float spread = maxAngle -minAngle;
		if(spread > 180) {
			minAngle = 1000f;
			maxAngle = -1000f;
			for(int i = childs.Length; i --> 0;) {
				float ang = childs[i].rotation.eulerAngles.z;
				if(ang > 180) {
					ang -= 360;
				}
				minAngle = Mathf.Min(minAngle, ang);
				maxAngle = Mathf.Max(maxAngle, ang);
			}
			spread = maxAngle - minAngle;
		}
		// The spacing is the angle range divided by the number of gaps. For example, children at
		// 350, 10 and 30 degrees wrap to -10 through 30, giving 20 degrees.
		angleBetweenSwitch = (maxAngle - minAngle) / (childs.Length - 1);
		evaluateSpeedVector();
		lastSwitchedAngle = currentRotation = transform.rotation.z;
	}

	void speedChanged(System.Object sender, System.EventArgs e) {
		evaluateSpeedVector ();
	}

	private void evaluateSpeedVector() {
		speedVector.z = _speed * _parallaxPercent;
	}

	public float parallaxPercent {
		set {
			_parallaxPercent = value;
			evaluateSpeedVector();
		}
		get {
			return _parallaxPercent;
		}
	}

	public static float speed {
		get {
			return _speed;
		}
		set {
			_speed = value;
			if(OnChangeSpeed != null) {
				// Every subscribed pane recomputes its own speed vector from the new shared speed.
				OnChangeSpeed.Invoke(null, new System.EventArgs());
			}
		}
	}

	void Update () {
		transform.Rotate(speedVector);
		currentRotation += speedVector.z;
		// Only an increasing rotation reaches the threshold, so a negative speed never switches
		// panels.
		if(currentRotation > lastSwitchedAngle + angleBetweenSwitch) {
			lastSwitchedAngle += angleBetweenSwitch;
			switchPanels();
		}
	}

	private void switchPanels() {
		Transform tr = null;
		float x = 10000f;
		for(int i = childs.Length; i --> 0;) {
			Transform cur = childs[i];
			if(cur.position.x < x) {
				x = cur.position.x;
				tr = cur;
			}
		}
		// With 3 panels 20 degrees apart, the leftmost panel is swung -60 degrees around the
		// pane's centre.
		tr.RotateAround(new Vector3(transform.position.x, transform.position.y, transform.position.z),
		                new Vector3(0, 0, 1), -angleBetweenSwitch * childs.Length);
	}

	void OnDestroy() {
		// Unsubscribes so that the static event stops calling into destroyed panes.
		OnChangeSpeed -= speedChanged;
	}
}
