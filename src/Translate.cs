using UnityEngine;

/// <summary>
/// Scrolls the speed lines under the speedFX page: moves its transform by speed every frame while
/// enabled (SpeedFX switches it on and off).
/// </summary>
public class Translate : MonoBehaviour {

	Transform myTrans;

	public Vector3 speed = new Vector3(0,-40,0);

	void Awake(){
		myTrans = transform;
	}

	void Update () {
		myTrans.Translate(speed);
	}
}
