/*
 * A single gauge cell. val is clamped to the range 0 to total and mapped proportionally onto a
 * frame of the attached animated sprite's current clip.
 */
using UnityEngine;

public class Puck : UI {

	public GameObject puckPack;
	
	Transform mask;
	
	Vector3 zeroTransformPos;
	Vector3 zeroTransformScale;
	
	Vector3 fullTransformPos;
	Vector3 fullTransformScale;
	
	public float total;
	float _val;
	bool full = false;
	
	tk2dAnimatedSprite anim;
	int totalFrames;

	public override void init ()
	{
		// base.init is not called here. Only the inited flag is set.
		inited = true;

		anim = GetComponent<tk2dAnimatedSprite>();

		if(puckPack)
		{

		}
		else if ( anim )
		{
			anim.SetFrame(0);
			totalFrames = anim.CurrentClip.frames.Length;
		}
	}
	
	public float val
	{
		get
		{
			return _val;
		}
		set
		{
			value = value > total ? total : value;
			value = value < 0 ? 0 : value;
			
			_val = value;
			float d = value / total;
			
			if( anim )
			{

				// CeilToInt maps any positive value to frame 1 or later. For example, with total
				// 10 and 6 frames, val 3 gives d 0.3, then 5 × 0.3 = 1.5, which rounds up to frame
				// 2.
				anim.SetFrame( Mathf.CeilToInt( (totalFrames-1) * d ) );

			}
			else
			{
			}
		}
	}
	
	void showFull()
	{

	}
}
