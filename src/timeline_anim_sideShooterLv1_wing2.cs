/*
 * Defines the opposite wing's flap for a node named wingInside, filling frames and instructions
 * for the Timeline base class. Only the first frame sets all transform values, and later frames
 * give just the z rotation.
 */
using UnityEngine;

public class timeline_anim_sideShooterLv1_wing2 : Timeline {
	protected override void getFile () {
		// Each z angle is -180 minus the matching angle in timeline_anim_sideShooterLv1_wing1,
		// wrapped into -180..180. So -15 gives -165, and the 5.29 peak gives about 174.7 (listed
		// as 174.74). The stored value jumps from -175.24 to 179.24 across the ±180 seam, although
		// the angle itself moves only about 5.5 degrees.
		frames = new FrameInTransform[][] {
			new FrameInTransform[] {
				new FrameInTransform("wingInside", new Vector3(0.0f, 0.0f, 0.0f), new Vector3(0.0f, 0.0f, -165.0f), new Vector3(1.0f, 1.0f, 1.0f), new Color(1.0f, 1.0f, 1.0f, 1.0f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -166.21f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -169.69f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -175.24f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 179.24f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 175.96f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 174.74f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 175.96f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, 179.24f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -175.24f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -169.69f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -166.21f), null, null),
			},
			new FrameInTransform[] {
				new FrameInTransform("wingInside", null, new Vector3(0.0f, 0.0f, -165.0f), null, null),
			},
		};
		// One slot per frame, 13 in all, each left null.
		instructions = new Instruction[13];
	}
}
