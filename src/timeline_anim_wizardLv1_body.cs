/*
 * Defines a 29-frame bob for a node named body, moving it down and back up along y while x stays
 * at -0.84. It fills the frames and instructions arrays used by the Timeline base class. The first
 * frame sets position, rotation, scale and color, and each later frame passes a full position with
 * null for the other three.
 */
using UnityEngine;

public class timeline_anim_wizardLv1_body : Timeline {
	protected override void getFile () {
		// The y steps between frames are 0.07, 0.07, 0.21, 0.21, 0.35, 0.35, 0.49 and 0.49, then
		// 0.35, 0.35, 0.21, 0.21, 0.07 and 0.07. Motion speeds up toward the middle of the descent
		// and slows near the low point. These steps add up to 3.5, reaching y = -3.5 at index 14.
		// The second half retraces the first in reverse, and the last frame returns to y = 0 like
		// the first. Every frame restates x = -0.84 and z = 0 because position is passed as one
		// whole Vector3.
		frames = new FrameInTransform[][] {
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, 0.0f, 0.0f), new Vector3(0.0f, 0.0f, 0.0f), new Vector3(1.0f, 1.0f, 1.0f), new Color(1.0f, 1.0f, 1.0f, 1.0f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.07f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.14f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.35f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.56f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.91f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -1.26f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -1.75f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -2.24f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -2.59f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -2.94f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -3.15f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -3.36f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -3.43f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -3.5f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -3.43f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -3.36f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -3.15f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -2.94f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -2.59f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -2.24f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -1.75f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -1.26f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.91f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.56f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.35f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.14f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, -0.07f, 0.0f), null, null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("body", new Vector3(-0.84f, 0.0f, 0.0f), null, null, null),
			},
		};
		// 29 slots, matching the frame count, and none of them is filled.
		instructions = new Instruction[29];
	}
}
