/*
 * Converts device tilt into an x/y steering vector with a dead zone and a curved response.
 */
using UnityEngine;

public class AccelControls : MonoBehaviour
{
	public static Vector3 value
	{
		get
		{
			Vector3 tilt = Input.acceleration;
			tilt.z = 0;
			if(tilt.magnitude < 0.05f)
			{
				tilt.Set(0,0,0);
			}
			else
			{
				// Sign-preserving square: x=0.2 gives 0.56, while x=0.3 gives 1.26 and is clamped
				// to 1.
				tilt.x *= 14f*Mathf.Abs(tilt.x);
				tilt.y *= 14f*Mathf.Abs(tilt.y);
				tilt.x = Mathf.Clamp(tilt.x,-1,1);
				tilt.y = Mathf.Clamp(tilt.y,-1,1);
			}
			return tilt;
		}
	}
}
