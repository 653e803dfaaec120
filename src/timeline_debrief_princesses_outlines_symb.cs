/*
 * Supplies one fixed layout of twenty named elements, ten circles and ten princess outlines, as
 * the single frame of this Timeline subclass. The getFile override fills the inherited frames and
 * instructions fields with literal values, and nothing in it is computed. Each entry passes a full
 * transform of position, rotation, scale and color. Every rotation is zero, every scale is one and
 * every color is opaque white, so the positions alone set the layout.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own; frames and instructions, which getFile assigns, come from the
/// Timeline base class.
/// </summary>
public class timeline_debrief_princesses_outlines_symb : Timeline
{
	/// <summary>
	/// The constructor body is empty, so every value this class provides comes from the getFile
	/// override.
	/// </summary>
	public timeline_debrief_princesses_outlines_symb(){}

	/// <summary>
	/// The circles run left to right from x -359.33 to 366.93, each about 80.7 units from the next
	/// (for example, -278.60 minus -359.33 is 80.73). Their y values mirror around the middle:
	/// circle05 and circle06 both sit at -78.95, circle04 and circle07 both sit at -86.41, and the
	/// end circles sit near -132.8, so the row traces an arc. Each outline sits roughly 94 to 104
	/// units above the circle with the same number. For example, outline10 at y -37.91 is 95.00
	/// above circle10 at -132.91. The outlines are listed from 10 down to 01. The one inner array
	/// makes a single frame, and instructions gets one slot to match it.
	/// </summary>
	protected override void getFile () 
	{
	// BEGIN
	frames = new FrameInTransform[][]
	{
	new FrameInTransform[]
		{
			new FrameInTransform(name:"circle01", pos:new Vector3(-359.33f, -132.63f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle02", pos:new Vector3(-278.60f, -112.96f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle03", pos:new Vector3(-198.09f, -96.28f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle04", pos:new Vector3(-117.43f, -86.41f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle05", pos:new Vector3(-36.78f, -78.95f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle06", pos:new Vector3(44.09f, -78.95f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle07", pos:new Vector3(124.32f, -86.41f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle08", pos:new Vector3(204.98f, -96.28f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle09", pos:new Vector3(285.42f, -112.96f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"circle10", pos:new Vector3(366.93f, -132.91f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline10", pos:new Vector3(372.96f, -37.91f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline09", pos:new Vector3(289.04f, -13.28f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline08", pos:new Vector3(211.01f, -1.77f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline07", pos:new Vector3(124.53f, 11.15f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline06", pos:new Vector3(38.77f, 23.22f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline05", pos:new Vector3(-40.61f, 19.24f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline04", pos:new Vector3(-116.01f, 13.63f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline03", pos:new Vector3(-206.25f, 0.57f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline02", pos:new Vector3(-286.41f, -9.23f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f)),
			new FrameInTransform(name:"princessOutline01", pos:new Vector3(-369.63f, -30.81f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(1.00f, 1.00f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 1.00f))
		}
	};
	// END
	instructions = new Instruction[1];
	}
}
