/*
 * Builds a thirteen-frame animation for one part named check, which becomes visible at frame 1
 * while its third vector shrinks from 1.42 to 0.6 by frame 11. The frames, instructions and labels
 * all key on frame index. The labels name frames 0, 1 and 11, and only the last frame holds an
 * instruction.
 */
using UnityEngine;
using System.Collections.Generic;

public class timeline_checkbox_anim : Timeline
{
	public timeline_checkbox_anim()
	{
	}

	protected override void	getFile()
	{
		frames = new Timeline.FrameInTransform[13][];
		// Alpha is 0 here and 1 in the next frame, so the part goes from invisible to opaque in
		// one step while its third vector drops from 1.42 to 1.2734.
		frames[0] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1.42f, 1.42f, 1f)), new Color?(new Color(1f, 1f, 1f, 0f))) };
		frames[1] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1.2734f, 1.2734f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))) };
		// Frames 2 to 10 pass null for everything but the third vector. The steps between frames
		// get smaller, from 0.2561 between frames 1 and 2 down to 0.0148 between frames 9 and 10.
		frames[2] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(1.0173f, 1.0173f, 1f)), default(Color?)) };
		frames[3] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.9031f, 0.9031f, 1f)), default(Color?)) };
		frames[4] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.8229f, 0.8229f, 1f)), default(Color?)) };
		frames[5] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.7613f, 0.7613f, 1f)), default(Color?)) };
		frames[6] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.7125f, 0.7125f, 1f)), default(Color?)) };
		frames[7] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.6736f, 0.6736f, 1f)), default(Color?)) };
		frames[8] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.6431f, 0.6431f, 1f)), default(Color?)) };
		frames[9] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.6203f, 0.6203f, 1f)), default(Color?)) };
		frames[10] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", default(Vector3?), default(Vector3?), new Vector3?(new Vector3(0.6055f, 0.6055f, 1f)), default(Color?)) };
		// Frames 11 and 12 give all four values again and are identical, fixing the end state at
		// 0.6 with alpha 1.
		frames[11] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0.6f, 0.6f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))) };
		frames[12] = new Timeline.FrameInTransform[] { new Timeline.FrameInTransform("check", new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0.6f, 0.6f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))) };
		this.instructions = new Instruction[13];
		// Only the last of the thirteen slots is filled; the other twelve stay null.
		this.instructions[12] = new Instruction("event", "stop");
		this.labels = new Dictionary<string, int>();
		// Dictionary.Add throws on a repeated key, so each label name can be added only once.
		this.labels.Add("hidden", 0);
		this.labels.Add("show", 1);
		this.labels.Add("shown", 11);
	}
}
