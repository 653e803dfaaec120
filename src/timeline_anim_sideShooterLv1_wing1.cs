/*
 * Defines a looping wing-flap animation for a node named wingInside by filling the frames and
 * instructions arrays that the Timeline base class works from. Frames are listed in order. Only
 * the first frame gives position, rotation, scale and color, and each later frame passes null for
 * everything except its z rotation.
 */
using UnityEngine;

public class timeline_anim_sideShooterLv1_wing1 : Timeline {
	protected override void getFile () {
		// The z rotation runs -15, -13.79, -10.31, -4.78, 0.76 and 4.04 to a peak of 5.29 at index
		// 6, then back down through the same values, ending on -15 to match the first frame.
		frames = new FrameInTransform[][] {
			new FrameInTransform[] {
				new FrameInTransform("wingInside", new Vector3(0.0f, 0.0f, 0.0f), new Vector3(0.0f, 0.0f, -15.0f), new Vector3(1.0f, 1.0f, 1.0f), new Color(1.0f, 1.0f, 1.0f, 1.0f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -13.79f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -10.31f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -4.78f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 0.76f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 4.04f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 5.29f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 4.04f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 0.77f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -4.78f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -10.31f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -13.79f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -15.0f), null, null),
			},
		};
		// Sized 13 to match the frame count, one slot per frame, and every slot is left null.
		instructions = new Instruction[13];
	}
}
