/*
 * Builds a one-frame timeline that sets three named parts, cageFront, cagePattes and cageBack, to
 * their own first vectors. All three share a zero second vector, a unit third vector and an opaque
 * white colour.
 */
using UnityEngine;

public class timeline_burstedFloor : Timeline
{
	public timeline_burstedFloor()
	{
	}

	protected override void	getFile()
	{
		frames = new Timeline.FrameInTransform[1][];
		Timeline.FrameInTransform[] array = new Timeline.FrameInTransform[3];
		array[0] = new Timeline.FrameInTransform("cageFront", new Vector3?(new Vector3(2.64f, -211.61f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f)));
		array[1] = new Timeline.FrameInTransform("cagePattes", new Vector3?(new Vector3(9.86f, -441.87f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f)));
		array[2] = new Timeline.FrameInTransform("cageBack", new Vector3?(new Vector3(33.21f, -174.82f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f)));
		frames[0] = array;
		// One instruction slot matches the single frame; it is left null, so that frame has no
		// instruction.
		this.instructions = new Instruction[1];
	}
}
