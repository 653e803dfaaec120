/*
 * After the base translation, each update adds forceX and forceY to the velocity and then
 * multiplies it by fX and fY. The new velocity therefore moves the entity on the next frame. With
 * the defaults, a resting body gains -0.2 vertically and is damped to 89.2% every frame.
 */
using UnityEngine;

public class BasicEntity : BasicSimpleEntity {
	[HideInInspector]
	public float forceX;
	protected float aX = 0.98f;
	protected float aY = 0.98f;
	protected float fX = 0.892f;
	protected float fY = 0.892f;
	[HideInInspector]
	public float forceY = -0.2f;//gravity
	public static float basicGravity = -0.2f;//gravity

	public override void update() {
		base.update();
		vX += forceX;
		vY += forceY;
		vX *= fX;
		vY *= fY;
	}

	/// <summary>
	/// Adds aX times speed to vX once per call, so repeated calls build speed that the fX damping
	/// in update then bleeds off.
	/// </summary>
	protected virtual void goSpeed(float speed) {
		vX += aX*speed;
	}
}
