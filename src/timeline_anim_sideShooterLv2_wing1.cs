/*
 * Defines a longer wing-flap for a node named wingInside: 17 frames swing the z rotation between
 * the same -15 and 5.29 that timeline_anim_sideShooterLv1_wing1 covers in 13. It fills the frames
 * and instructions arrays used by the Timeline base class. Only the first frame sets position,
 * rotation, scale and color, and later frames pass null for everything but rotation.
 */
using UnityEngine;

public class timeline_anim_sideShooterLv2_wing1 : Timeline {
	protected override void getFile () {
		// The 5.29 peak sits at index 8, the middle of 17 frames, and the list mirrors around it
		// (indexes 7 and 9 are both 4.54). Rising and falling therefore take eight steps each, and
		// the closing -15 repeats the first frame.
		frames = new FrameInTransform[][] {
			new FrameInTransform[] {
				new FrameInTransform("wingInside", new Vector3(0.0f, 0.0f, 0.0f), new Vector3(0.0f, 0.0f, -15.0f), new Vector3(1.0f, 1.0f, 1.0f), new Color(1.0f, 1.0f, 1.0f, 1.0f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -14.29f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -12.31f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -9.07f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -4.78f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -0.28f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 2.76f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 4.54f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 5.29f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 4.54f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 2.76f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -0.28f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -4.78f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -9.07f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -12.31f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -14.29f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -15.0f), null, null),
			},
		};
		// 17 entries, one per frame, all left null.
		instructions = new Instruction[17];
	}
}
