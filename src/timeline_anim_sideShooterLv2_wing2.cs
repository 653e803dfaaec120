/*
 * Defines the opposite wing's 17-frame flap for a node named wingInside, filling frames and
 * instructions for the Timeline base class. Only the opening frame supplies position, scale and
 * color, and the rest give only z rotation.
 */
using UnityEngine;

public class timeline_anim_sideShooterLv2_wing2 : Timeline {
	protected override void getFile () {
		// Every angle is -180 minus the matching angle in timeline_anim_sideShooterLv2_wing1,
		// wrapped into -180..180. For example, -14.29 gives -165.71, and 2.76 gives -182.76,
		// written as 177.24. Between indexes 5 and 6 the stored value jumps from -179.72 to
		// 177.24, although the angle moves only about 3 degrees across the ±180 seam.
		frames = new FrameInTransform[][] {
			new FrameInTransform[] {
				new FrameInTransform("wingInside", new Vector3(0.0f, 0.0f, 0.0f), new Vector3(0.0f, 0.0f, -165.0f), new Vector3(1.0f, 1.0f, 1.0f), new Color(1.0f, 1.0f, 1.0f, 1.0f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -165.71f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -167.69f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -170.93f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -175.22f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -179.72f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 177.24f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 175.46f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 174.71f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 175.46f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 177.24f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -179.72f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -175.22f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -170.93f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -167.69f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -165.71f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -165.0f), null, null),
			},
		};
		// One null slot for each of the 17 frames.
		instructions = new Instruction[17];
	}
}
