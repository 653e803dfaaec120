/*
 * Supplies one fixed keyframe table for a Timeline subclass: getFile fills the inherited frames
 * array with one entry per frame for the child named wingInside, and sizes instructions to the
 * same frame count.
 */
using UnityEngine;
//эти файлы создает timeline
public class timeline_anim_followShooterLv1_wing2 : Timeline
{
	
	// Use this for initialization
	public timeline_anim_followShooterLv1_wing2 () {
	
	}
	
	/// <summary>
	/// Reads no input and only assigns the two inherited fields, so every call replaces them with
	/// new arrays holding the same values.
	/// </summary>
	protected override void getFile()
	{
		
		// Frame 0 sets all four values; frames 1 to 14 pass only the second vector and null for
		// the rest. That vector's z goes -180, 172.19, 165.44 and on down to 150 at frame 7. It
		// then repeats those values in reverse, ending back at -180 on frame 14.
		frames = new FrameInTransform[][]{new FrameInTransform[]{new FrameInTransform("wingInside", new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, -180f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f))}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 172.19f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 165.44f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 159.93f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 155.66f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 152.45f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 150.67f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 150f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 150.67f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 152.45f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 155.66f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 159.93f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 165.44f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, 172.19f), null, null)}, new FrameInTransform[]{new FrameInTransform("wingInside", null, new Vector3(0f, 0f, -180f), null, null)}};
		// 15 matches the frame count, and C# leaves every slot null.
		instructions = new Instruction[15];
		
	}

}
