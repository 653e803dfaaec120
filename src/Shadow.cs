/*
 * Keeps a black, semi-transparent sprite trailing a followed transform as its shadow. start must
 * run before update: it sizes the sprite to the target's bounds and stores the bounds-center
 * offset, which update rotates with the target each call. The static offset and opacity are shared
 * by every shadow.
 */
using UnityEngine;

public class Shadow : MonoBehaviour {
	public Transform toFol;
	private Transform myTrans;
	private Vector3 diff;
	public string graph;
	private tk2dSprite sprite;
	
	public static Vector3 shadowDistNormal = new Vector2(26,-26);
	public static Vector3 shadowDist = new Vector2(26,-26);

	public static Vector3 shadowDistLava = new Vector2(0,60);
	
	public static float opacityNormal = 0.2745f;
	public static float opacity = 0.2745f;

	public static float opacityLava = 0.35f;

	/// <summary>
	/// Blends linearly between normal and lava values, e.g. 0.5 gives an offset of (13,17) and
	/// opacity about 0.31.
	/// </summary>
	public static float lavaPercent {
		set {
			shadowDist = shadowDistNormal * (1-value) + shadowDistLava * value;
			opacity = opacityNormal * (1-value) + opacityLava * value;
		}
	}

	public void start () {
		// Clears the rotation so the bounds are measured axis-aligned. It is restored at the end of start.
		var rotBU = toFol.rotation;
		toFol.rotation = new Quaternion();
		
		myTrans = transform;
		sprite = GetComponent<tk2dSprite>();
		sprite.spriteId = sprite.GetSpriteIdByName(graph);
		
		var folBounds = toFol.renderer.bounds;
		var folSize = folBounds.extents;
		var mySize = renderer.bounds.extents;
		var pos = folBounds.center;
		
		// Offset of the visual center from the pivot, measured unrotated so update can rotate it.
		diff = pos - toFol.position;

		// The 0.4 added per axis makes the shadow slightly larger than its target.
		sprite.scale = new Vector3(folSize.x / mySize.x + 0.4f, folSize.y / mySize.y + 0.4f, 1);


		toFol.rotation = rotBU;
		
		update ();
	}
	
	public void update() {
		var rot = toFol.rotation;
		var pos = toFol.position + (rot * diff);
		pos += shadowDist;
		// The fixed depth of 100 is set after the offset, so shadowDist's z never applies.
		pos.z = 100;
		
		myTrans.rotation = rot;
		myTrans.position = pos;
		
		sprite.color = new Color(0,0,0, opacity);
	}
}
