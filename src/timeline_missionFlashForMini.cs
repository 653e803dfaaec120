/*
 * Builds a fixed keyframe animation for two objects named "flash" and "numField" by filling the
 * inherited frames and instructions tables when getFile runs. frames holds 73 entries, one per
 * frame. Each entry lists zero or more FrameInTransform records, each keyed by object name with
 * position, rotation, scale and color, and null is passed for any property that frame leaves
 * unset. instructions is a parallel array of the same length, in which only the last frame carries
 * an entry. The timeline has four phases: flash fades out while numField shrinks, then a hold,
 * then numField fades out, then a final frame that restates every property of both objects.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own, so all the state it sets lives in the frames and instructions
/// members it inherits from Timeline.
/// </summary>
public class timeline_missionFlashForMini: Timeline {
	/// <summary>
	/// Left empty, so constructing the object fills neither table; they are only built once getFile
	/// is called.
	/// </summary>
	public timeline_missionFlashForMini(){
	}

	/// <summary>
	/// Frame 0 gives every property of both objects: flash at y 0.25, scale 0.8, alpha 1, and
	/// numField at x 1, scale 1.26, alpha 1. In frames 1–3, flash's y falls by 0.05 per frame to
	/// 0.1 while its alpha drops 0.71, 0.55, 0.44. In frames 4–12, flash fades to alpha 0 and
	/// reaches y 0 at frame 9. Over frames 4–13, numField shrinks from scale 1.06 to 0.71, and its
	/// x dips to 0.95 at frame 7 before returning to 1. Frames 14–43 are thirty empty entries that
	/// change nothing.
	/// </summary>
	protected override void getFile(){
		//開始時
		frames = new FrameInTransform[][]{//0
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										new Vector3(0,0.25f,0),
										new Vector3(0,0,0),
										new Vector3(0.8f,0.8f,1),
										new Color(1,1,1,1)),
				new FrameInTransform(	"numField",
										new Vector3(1,0,0),
										new Vector3(0,0,0),
										new Vector3(1.26f,1.26f,1),
										new Color(1,1,1,1))},
			//とじる
			//1
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										new Vector3(0,0.2f,0),
										null,
										null,
										new Color(1,1,1,0.71f))},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										new Vector3(0,0.15f,0),
										null,
										null,
										new Color(1,1,1,0.55f))},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										new Vector3(0,0.1f,0),
										null,
										null,
										new Color(1,1,1,0.44f))},
			//4
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										null,
										null,
										null,
										new Color(1,1,1,0.35f)),
				new FrameInTransform(	"numField",
										null,
										null,
										new Vector3(1.06f,1.06f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										new Vector3(0,0.05f,0),
										null,
										null,
										new Color(1,1,1,0.27f)),
				new FrameInTransform(	"numField",
										new Vector3(1,0.05f,0),
										null,
										new Vector3(0.96f,0.96f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										null,
										null,
										null,
										new Color(1,1,1,0.21f)),
				new FrameInTransform(	"numField",
										null,
										null,
										new Vector3(0.9f,0.9f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										null,
										null,
										null,
										new Color(1,1,1,0.16f)),
				new FrameInTransform(	"numField",
										new Vector3(0.95f,0.05f,0),
										null,
										new Vector3(0.85f,0.85f,1),
										null)},
			//8
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										null,
										null,
										null,
										new Color(1,1,1,0.11f)),
				new FrameInTransform(	"numField",
										new Vector3(1,0.05f,0),
										null,
										new Vector3(0.8f,0.8f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										new Vector3(0,0,0),
										null,
										null,
										new Color(1,1,1,0.07f)),
				new FrameInTransform(	"numField",
										null,
										null,
										new Vector3(0.77f,0.77f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										null,
										null,
										null,
										new Color(1,1,1,0.04f)),
				new FrameInTransform(	"numField",
										null,
										null,
										new Vector3(0.75f,0.75f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										null,
										null,
										null,
										new Color(1,1,1,0.02f)),
				new FrameInTransform(	"numField",
										null,
										null,
										new Vector3(0.73f,0.73f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										null,
										null,
										null,
										new Color(1,1,1,0f)),
				new FrameInTransform(	"numField",
										null,
										null,
										new Vector3(0.72f,0.72f,1),
										null)},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										new Vector3(0.71f,0.71f,1),
										null)},
			//14
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			//20
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			//30
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			//40
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			new FrameInTransform[]{
			},
			//44
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.99f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.98f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.97f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.96f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.95f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.93f)),
			},
			//50
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.91f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.89f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.88f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.85f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.82f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.8f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.77f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.73f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.7f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.66f)),
			},
			//60
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.63f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.58f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.54f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.5f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.45f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.4f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.35f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.3f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.24f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.18f)),
			},
			//70
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.13f)),
			},
			new FrameInTransform[]{
				new FrameInTransform(	"numField",
										null,
										null,
										null,
										new Color(1,1,1,0.06f)),
			},
			//72
			new FrameInTransform[]{
				new FrameInTransform(	"flash",
										new Vector3(0,0,0),
										new Vector3(0,0,0),
										new Vector3(0.8f,0.8f,1),
										new Color(1,1,1,0f)),
				new FrameInTransform(	"numField",
										new Vector3(1,0.05f,0),
										new Vector3(0,0,0),
										new Vector3(0.71f,0.71f,1),
										new Color(1,1,1,0f))
			}
		};//frames
		
		// In frames 44–71, numField's alpha steps down from 0.99 to 0.06 in uneven steps, for
		// example 0.95, 0.93, 0.91, with larger drops such as 0.24, 0.18, 0.13, 0.06 near the end.
		// Frame 72 is the only frame after frame 0 that gives all four properties of both objects.
		// It repeats the positions and scales they last reached (flash at the origin with scale
		// 0.8, numField at (1, 0.05, 0) with scale 0.71) and sets both alphas to 0. This array is
		// sized to 73, the number of entries in frames, and every slot except the last stays null.
		// If frames gains or loses entries, both this length and the index below must change with
		// it, or the two arrays fall out of step.
		instructions = new Instruction[73];
		// Attaches the only instruction, an "event" with the value "stop", to index 72. That is
		// the final frame, the one that sets both objects fully transparent, and frames 0–71 carry
		// no instruction at all.
		instructions[72] = new Instruction("event", "stop");
	}
}
