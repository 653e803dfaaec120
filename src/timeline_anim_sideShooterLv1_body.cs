/*
 * Holds a 14-frame table that moves the child named body along the first vector's y, with x fixed
 * at 0.7. getFile assigns it to frames along with a 14-slot instructions array.
 */
using UnityEngine;
//эти файлы создает timeline
public class timeline_anim_sideShooterLv1_body : Timeline
{
	
	// Use this for initialization
	public timeline_anim_sideShooterLv1_body () {
	
	}
	
	
	/// <summary>
	/// Only assigns the two inherited fields and reads no input.
	/// </summary>
	protected override void getFile()
	{
		
		// y rises from -36.12 to -31.99 at frame 6, then falls to -35.07 at frame 13. Frame 7 is
		// an empty array with no entry for body at all, so code reading frames[7] sees length 0.
		frames = new FrameInTransform[][]{new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -36.12f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f))}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -35f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -34.09f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -33.32f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -32.69f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -32.27f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -31.99f, 0f), null, null, null)}, new FrameInTransform[]{}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -32.06f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -32.34f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -32.76f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -33.39f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -34.16f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0.7f, -35.07f, 0f), null, null, null)}};
		// 14 counts the empty frame 7 too, and all slots start null.
		instructions = new Instruction[14];
		
	}

}
