/*
 * Builds a 19-frame table for wingInside that runs opposite to timeline_anim_shooterLv1_wing1.
 * Here the z of the second vector starts near 0 and moves negative by about the same amount that
 * wing1 moves positive. getFile sets frames and an instructions array of the same length.
 */
using UnityEngine;
//эти файлы создает timeline
public class timeline_anim_shooterLv1_wing2 : Timeline
{
	
	// Use this for initialization
	public timeline_anim_shooterLv1_wing2 () {
	
	}
	
	/// <summary>
	/// Assigns only and reads nothing, so repeated calls give equal tables.
	/// </summary>
	protected override void getFile()
	{
		
		// Frame 0 sets all four values, with z at -0.01 rather than 0, and later frames pass only
		// the second vector. z drops to -24.05 at frame 9, the frame where wing1 also peaks, 24
		// above its start. It then climbs back only to -4.52 by frame 18.
		frames = new FrameInTransform[][]{new FrameInTransform[]{new FrameInTransform("wingInside", new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, -0.01f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f))}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -5.01f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -9.51f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -13.29f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -16.55f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -19.28f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -21.31f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -22.81f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -23.78f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -24.05f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -23.8f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -23.05f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -21.81f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -20.07f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -18.02f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -15.29f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -12.07f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -8.53f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -4.52f), null, null)}};
		// One null slot per frame, 19 in all.
		instructions = new Instruction[19];
	}

}
