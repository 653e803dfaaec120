/*
 * Places three named parts, armor, boots and weapon, in a single frame. Each part has zero
 * rotation, unit scale and opaque white color, so only their positions differ.
 */
using UnityEngine;

public class timeline_interface_knight : Timeline
{
	public timeline_interface_knight(){}

	/// <summary>
	/// Fills the inherited frames with that one frame and gives instructions one slot to match it.
	/// </summary>
	protected override void getFile () 
	{
	// BEGIN
	frames = new FrameInTransform[][]
	{
	new FrameInTransform[]
		{
			new FrameInTransform(name:"armor", pos:new Vector3(21.14f, -5.10f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"boots", pos:new Vector3(34.34f, -149.61f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"weapon", pos:new Vector3(-106.11f, 22.36f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f))
		}
	};
	// END
	instructions = new Instruction[1];
	}
}
