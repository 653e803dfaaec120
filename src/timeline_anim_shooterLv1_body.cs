/*
 * Gives a Timeline subclass a 19-frame table that moves the child named body along its first
 * vector's y alone, with x and z held at 0. getFile assigns frames and an instructions array of
 * matching length, and nothing else.
 */
using UnityEngine;
//эти файлы создает timeline
public class timeline_anim_shooterLv1_body : Timeline
{
	
	// Use this for initialization
	public timeline_anim_shooterLv1_body () {
	
	}
	
	/// <summary>
	/// Has no parameters or branches; each call builds fresh arrays and overwrites whatever frames
	/// and instructions held before.
	/// </summary>
	protected override void getFile()
	{
		
		// Frame 0 supplies all four values; later frames give only the first vector and pass null
		// for the rest. y climbs from 1.19 to 10.22 at frame 9 in shrinking steps (1.89, 1.68,
		// 1.47 down to 0.14). It then drops 1.4 to 8.82 and keeps falling to 2.8, so the last
		// frame does not return to the starting 1.19.
		frames = new FrameInTransform[][]{new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 1.19f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f))}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 3.08f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 4.76f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 6.23f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 7.42f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 8.47f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 9.24f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 9.8f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 10.08f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 10.22f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 8.82f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 7.56f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 6.44f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 5.53f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 4.69f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 3.99f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 3.43f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 3.08f, 0f), null, null, null)}, new FrameInTransform[]{new FrameInTransform("body", new Vector3(0f, 2.8f, 0f), null, null, null)}};
		// Length 19 equals the number of frame entries, and every element is null.
		instructions = new Instruction[19];
		
	}

}
