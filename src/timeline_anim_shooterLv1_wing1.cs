/*
 * Defines a 19-frame table for the child named wingInside in which only the z of the second vector
 * changes. getFile fills the inherited frames and instructions fields. Its frame count, and its
 * turning point at frame 9, match the body table in timeline_anim_shooterLv1_body.
 */
using UnityEngine;
//эти файлы создает timeline
public class timeline_anim_shooterLv1_wing1 : Timeline
{
	
	// Use this for initialization
	public timeline_anim_shooterLv1_wing1 () {
	
	}
	
	/// <summary>
	/// Same shape as the other getFile overrides here: no input, two assignments, and new arrays on
	/// each call.
	/// </summary>
	protected override void getFile()
	{
		
		// Frame 0 gives every value, and later frames give only the second vector. z rises from
		// -180 to -156 at frame 9, then falls back to -178.69 at frame 17. Frame 18 is 175.5, a
		// jump of 354.19 in raw numbers, or 5.81 past -180 if z is read modulo 360.
		frames = new FrameInTransform[][]{new FrameInTransform[]{new FrameInTransform("wingInside", new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, -180f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f))}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -174.99f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -170.69f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -166.72f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -163.46f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -160.73f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -158.7f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -157.21f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -156.42f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -156f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -156.43f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -157.45f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -159.2f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -161.7f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -164.94f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -168.72f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -173.24f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -178.69f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 175.5f), null, null)}};
		// 19 slots, one per frame, all null.
		instructions = new Instruction[19];
	}

}
