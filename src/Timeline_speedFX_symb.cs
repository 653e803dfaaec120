/*
 * Defines a single-frame layout of 22 stripe children, each with a fixed position, unit scale and
 * opaque white colour, so nothing changes over time. Nine of them, stripe14, stripe15 and stripe17
 * to stripe23, are turned -180 degrees about z, and the rest keep zero rotation. Positions span
 * roughly x 70 to 954 and y -1051 to 91.
 */
using UnityEngine;

public class timeline_speedFX_symb : Timeline
{
	public timeline_speedFX_symb()
	{
	}

	/// <summary>
	/// This override fills the inherited frames and instructions fields; the constructor above does
	/// no work of its own.
	/// </summary>
	override protected void getFile ()
	{
		// The only frame lists every stripe in one inner array, so all 22 are placed together at
		// frame 0. The nine rotated entries come first, followed by the thirteen unrotated ones,
		// and these entries are not in name order. Each entry sets all four values and none passes
		// null.
		frames = new FrameInTransform[][]{
		new FrameInTransform[]{new FrameInTransform ("stripe22", new Vector3(394.05f,-973.4f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe20", new Vector3(858.15f,-733.35f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe17", new Vector3(282.1f,-597.35f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe15", new Vector3(70f,-781.4f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe21", new Vector3(224.05f,-859.45f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe18", new Vector3(554.1f,-723.4f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe19", new Vector3(772.2f,-723.4f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe23", new Vector3(702.15f,-1051.45f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe14", new Vector3(823.2f,-480.35f,0f), new Vector3(0f,0f,-180f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe2", new Vector3(278.1f,-3.25f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe7", new Vector3(181.15f,-391.4f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe9", new Vector3(502.15f,-365.35f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe1", new Vector3(96.05f,-57.3f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe6", new Vector3(82.05f,-423.4f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe11", new Vector3(734.15f,-387.35f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe12", new Vector3(826.2f,-147.3f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe5", new Vector3(884.2f,34.75f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe10", new Vector3(644.15f,-215.3f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe4", new Vector3(726.15f,68.8f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe8", new Vector3(350.05f,-337.35f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe3", new Vector3(434.05f,90.75f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f)),
		new FrameInTransform ("stripe13", new Vector3(953.95f,-412.2f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(1f, 1f, 1f, 1f))
	}		
		 };
		
		// The single instruction slot matches the single frame. It is left unassigned, so no event
		// such as destroy is attached to this layout.
		instructions = new Instruction[1];
	}
}
