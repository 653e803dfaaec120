/*
 * Two timelines animate a single element named "hand" over 29 frames of FrameInTransform entries,
 * built in getFile. Both start at position (-0.7, -4.34) with unit scale and opaque white colour.
 * After the first frame they set only positions, passing null for rotation, scale and colour. The
 * first class moves the hand up the left side, across the top near y = -1.47, down the right side
 * and back along the bottom. The second starts rotated -180 degrees on z and runs the same loop in
 * the opposite direction.
 */
using UnityEngine;

/// <summary>
/// Timeline subclass whose only work is filling the inherited frames and instructions arrays in
/// getFile.
/// </summary>
public class timeline_anim_wizardLv1_hand1 : Timeline
{
	public timeline_anim_wizardLv1_hand1() : base()
	{}
	
	/// <summary>
	/// Only the first frame carries rotation, scale and colour, so a change to the starting pose is
	/// made in that entry alone.
	/// </summary>
	protected override void getFile()
	{
		// The outer index is the frame and the inner array holds that frame's transforms, here one
		// "hand" entry each. x goes from -0.84 at index 1 up to 4.69 at index 20, then back down
		// to -0.42 at index 28.
		frames = new FrameInTransform[][]
		{
			new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.7f,-4.34f,0f),new Vector3(0f,0f,0f),new Vector3(1f,1f,1f),new Color(1f,1f,1f,1f))},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.84f,-3.50f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.56f,-2.8f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(0f,-2.31f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(0.63f,-1.96f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(1.19f,-1.68f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(1.75f,-1.54f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(2.31f,-1.47f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(2.73f,-1.47f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.15f,-1.47f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.5f,-1.54f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.78f,-1.61f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.99f,-1.75f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.2f,-1.82f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.27f,-1.96f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.34f,-1.96f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.34f,-2.03f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.41f,-2.03f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.48f,-2.17f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.62f,-2.38f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.69f,-2.73f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.62f,-3.22f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.41f,-3.71f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.92f,-4.20f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.36f,-4.62f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(2.52f,-4.9f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(1.61f,-5.11f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(0.56f,-5.11f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.42f,-4.62f,0f),null,null,null)},
		};
		
		// This length equals the frame count, here and in the other timelines, so keep the two in
		// step when frames are added or removed. The elements are left at their default values.
		instructions = new Instruction[29];
	}
}

/// <summary>
/// Uses the same start point and loop as hand1, traced in reverse.
/// </summary>
public class timeline_anim_wizardLv1_hand2 : Timeline
{
	public timeline_anim_wizardLv1_hand2() : base()
	{}
	
	protected override void getFile()
	{
		// The first frame turns the hand -180 degrees on z. The path then runs down to y = -5.11,
		// right to x = 4.69, up to the top near y = -1.47 and back left to (-0.7, -3.64). Index 9
		// is an empty array, so that frame lists no transform for "hand" but still counts toward
		// the 29.
		frames = new FrameInTransform[][]
		{
			new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.7f,-4.34f,0f),new Vector3(0f,0f,-180f),new Vector3(1f,1f,1f),new Color(1f,1f,1f,1f))},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(0.7f,-5.11f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(2.17f,-5.04f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.29f,-4.62f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.06f,-4.06f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.55f,-3.43f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.69f,-2.87f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.62f,-2.59f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.62f,-2.45f,0f),null,null,null)},
new FrameInTransform[]{},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.62f,-2.38f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.55f,-2.31f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.48f,-2.17f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.41f,-2.10f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.27f,-1.96f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(4.13f,-1.82f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.85f,-1.68f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.57f,-1.54f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(3.29f,-1.47f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(2.94f,-1.47f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(2.52f,-1.47f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(2.10f,-1.47f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(1.68f,-1.54f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(1.19f,-1.68f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(0.7f,-1.89f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(0.21f,-2.17f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.28f,-2.52f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.63f,-3.01f,0f),null,null,null)},
new FrameInTransform[]{new FrameInTransform("hand",new Vector3(-0.7f,-3.64f,0f),null,null,null)},
		};
		
		// Matches the 29 frames, including the empty one.
		instructions = new Instruction[29];
	}
}
