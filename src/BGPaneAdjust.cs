/*
 * At start, zeroes the camera shaker's x and y. It then pins this object's x to the left or right
 * screen edge, shifted by offset pixels, in gameplay camera world space.
 */
using UnityEngine;

public class BGPaneAdjust : MonoBehaviour {
	public bool anchorsLeft;
	public float offset;

	void Start() {
		var cam = GameObject.Find("gameplayCam").GetComponent<Camera>();

		var shakerPos = GameMaster.camShaker.transform.position;
		shakerPos.x = shakerPos.y = 0f;
		GameMaster.camShaker.transform.position = shakerPos;

		var x = 0f;
		var pos = this.transform.position;
		if (anchorsLeft)
			x = cam.ScreenToWorldPoint(new Vector3(offset, 0, pos.z)).x;
		else {
			x = cam.ScreenToWorldPoint(new Vector3(Screen.width + offset, 0, pos.z)).x;
		}
		pos.x = x;
		this.transform.position = pos;
	}
}
