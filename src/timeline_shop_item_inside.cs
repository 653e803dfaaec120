/*
 * Fills the inherited frames, instructions and labels of a Timeline subclass with fixed keyframe
 * data for five named parts: box, arrowTop, arrowButtom, outline and shadow. The table has 22
 * frames. Frames 1 to 10 spread the two arrows apart and enlarge the outline. Frames 11 to 21
 * bring them back and end on the same arrow, outline and shadow values as frame 1. All three
 * tables share one frame index, so frames and instructions must keep the same length, and every
 * label value must stay a valid index into both.
 */
using UnityEngine;

/// <summary>
/// Adds no fields or state of its own; all it defines is written by getFile into members inherited
/// from Timeline.
/// </summary>
public class timeline_shop_item_inside : Timeline {

	/// <summary>
	/// Each call assigns fresh arrays and a fresh dictionary, so calling it again resets the three
	/// fields rather than adding to them.
	/// </summary>
	protected override void  getFile ()
	{
		// Each inner array is one frame. Frames 0, 1, 10 and 11 give every part a position,
		// rotation (arrowButtom's has z -180), scale and opaque white color, with box at identity.
		// The other frames list only the arrows, outline and shadow, and some pass null for
		// position or rotation, which the language allows only if those constructor parameters are
		// nullable. Example: arrowTop y runs 43.5229, 51.5459, 56.5159 ... 69.6509 over frames 1
		// to 10, with steps shrinking from 8.023 to 0.781.
		frames = new FrameInTransform[][] {
			new FrameInTransform[]{	new FrameInTransform("box",new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowTop",new Vector3(-0.071f,43.5229f,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-43.5229f,0),new Vector3(0,0,-180f),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("outline",new Vector3(0,-1.42f,0),new Vector3(0,0,0),new Vector3(10.8992f,1.0109f,1),new Color(1,1,1,1)),
								 	new FrameInTransform("shadow",new Vector3(0.0f,-7.81f,0),new Vector3(0,0,0),new Vector3(10.8992f,1.0109f,1),new Color(1,1,1,1))},
			new FrameInTransform[]{	new FrameInTransform("box",new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowTop",new Vector3(-0.071f,43.5229f,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-43.5229f,0),new Vector3(0,0,-180f),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("outline",new Vector3(0,-1.42f,0),new Vector3(0,0,0),new Vector3(789.377f,75.9699f,1),new Color(1,1,1,1)),
								 	new FrameInTransform("shadow",new Vector3(4.118f,-7.81f,0),new Vector3(0,0,0),new Vector3(790.726f,66.6689f,1),new Color(1,1,1,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,51.5459f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-53.1079f,0)),
								 	new FrameInTransform("outline",new Vector3(0,-0.568f,0),null,new Vector3(801.305f,94.8559f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-23.146f,0),null,new Vector3(793.708f,62.4799f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,56.5159f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-58.2909f,0)),
								 	new FrameInTransform("outline",new Vector3(0,-0.142f,0),null,new Vector3(807.837f,105.2219f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-31.453f,0),null,new Vector3(795.341f,60.2079f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,60.1369f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-61.6989f,0)),
								 	new FrameInTransform("outline",new Vector3(0,0.213f,0),null,new Vector3(812.097f,112.0379f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-36.92f,0),null,new Vector3(796.406f,58.7169f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,62.8349f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-64.0419f,0)),
								 	new FrameInTransform("outline",new Vector3(0,0.355f,0),null,new Vector3(815.0789f,116.6528f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.905f,-40.6829f,0),null,new Vector3(797.116f,57.7229f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,64.9649f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-65.6749f,0)),
								 	new FrameInTransform("outline",new Vector3(0,0.497f,0),null,new Vector3(817.0669f,119.8478f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-43.3099f,0),null,new Vector3(797.684f,57.0129f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,66.5979f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-66.7399f,0)),
								 	new FrameInTransform("outline",new Vector3(0,0.639f,0),null,new Vector3(818.4869f,121.9778f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-45.0139f,0),null,new Vector3(797.968f,56.5159f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,67.8759f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-67.4499f,0)),
								 	new FrameInTransform("outline",new Vector3(0,0.71f,0),null,new Vector3(819.3389f,123.3268f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-46.1499f,0),null,new Vector3(798.181f,56.2319f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,68.8699f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-67.8049f,0)),
								 	new FrameInTransform("outline",null,null,new Vector3(819.7649f,124.0368f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-46.6469f,0),null,new Vector3(798.323f,56.0899f,1))},
			new FrameInTransform[]{	new FrameInTransform("box",new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowTop",new Vector3(-0.071f,69.6509f,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-67.8759f,0),new Vector3(0,0,-180f),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("outline",new Vector3(0,0.71f,0),new Vector3(0,0,0),new Vector3(819.9069f,124.2498f,1),new Color(1,1,1,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-46.8599f,0),new Vector3(0,0,0),new Vector3(798.394f,56.0189f,1),new Color(1,1,1,1))},
			new FrameInTransform[]{	new FrameInTransform("box",new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowTop",new Vector3(-0.071f,67.5209f,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-70.0059f,0),new Vector3(0,0,-180f),new Vector3(1,1,1),new Color(1,1,1,1)),
								 	new FrameInTransform("outline",new Vector3(0,-1.42f,0),new Vector3(0,0,0),new Vector3(819.9069f,124.2498f,1),new Color(1,1,1,1)),
								 	new FrameInTransform("shadow",new Vector3(3.976f,-46.8599f,0),new Vector3(0,0,0),new Vector3(798.394f,56.0189f,1),new Color(1,1,1,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,58.5039f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-60.0659f,0)),
								 	new FrameInTransform("outline",null,null,new Vector3(808.405f,106.1449f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.834f,-32.234f,0),null,new Vector3(795.483f,59.9949f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,53.6759f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-54.7409f,0)),
								 	new FrameInTransform("outline",new Vector3(0,-1.491f,0),null,new Vector3(802.299f,96.3469f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.834f,-24.424f,0),null,new Vector3(793.921f,62.1959f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,50.4099f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-51.1199f,0)),
								 	new FrameInTransform("outline",new Vector3(0,-1.42f,0),null,new Vector3(798.181f,89.8149f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.834f,-19.099f,0),null,new Vector3(792.927f,63.6159f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,48.1379f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-48.5639f,0)),
								 	new FrameInTransform("outline",null,null,new Vector3(795.199f,85.1999f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.905f,-15.336f,0),null,new Vector3(792.217f,64.6099f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,46.4339f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-46.7889f,0)),
								 	new FrameInTransform("outline",null,null,new Vector3(793.069f,81.8629f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.905f,-12.567f,0),null,new Vector3(791.72f,65.3909f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,45.2269f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-45.4399f,0)),
								 	new FrameInTransform("outline",null,null,new Vector3(791.507f,79.4489f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.905f,-10.721f,0),null,new Vector3(791.294f,65.9589f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,44.4459f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-44.5169f,0)),
								 	new FrameInTransform("outline",new Vector3(0,-1.491f,0),null,new Vector3(790.513f,77.7449f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.834f,-9.301f,0),null,new Vector3(791.01f,66.2429f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,43.8779f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-43.9489f,0)),
								 	new FrameInTransform("outline",new Vector3(0,-1.42f,0),null,new Vector3(789.803f,76.6799f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.834f,-8.449f,0),null,new Vector3(790.868f,66.5269f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,43.5939f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-43.5939f,0)),
								 	new FrameInTransform("outline",null,null,new Vector3(789.377f,76.1119f,1)),
								 	new FrameInTransform("shadow",new Vector3(3.834f,-7.952f,0),null,new Vector3(790.797f,66.6689f,1))},
			new FrameInTransform[]{	new FrameInTransform("arrowTop",new Vector3(-0.071f,43.5229f,0)),
								 	new FrameInTransform("arrowButtom",new Vector3(-0.071f,-43.5229f,0)),
								 	new FrameInTransform("outline",null,null,new Vector3(789.377f,75.9699f,1)),
								 	new FrameInTransform("shadow",new Vector3(4.118f,-7.81f,0),null,new Vector3(790.726f,66.6689f,1))},
		};
		// Sized 22 to match the 22 frames, so slot n holds the instruction for frame n; only slots
		// 0 and 10 are assigned, and the rest keep the array's default value.
		instructions = new Instruction[22];
		// Frame 0 is the only frame whose outline and shadow scale is 10.8992 x 1.0109, far below
		// frame 1's 789.377 x 75.9699, and it carries its own stop event.
		instructions[0] = new Instruction("event","stop");
		// Frame 10 closes the select run, where the outline reaches its largest scale, 819.9069 x
		// 124.2498, and arrowTop its highest y, 69.6509. With "unselect" starting at 11, this stop
		// sits between the growing run and the shrinking one.
		instructions[10] = new Instruction("event","stop");
		// Maps each run's name to the frame index where it begins; keys must be unique, since
		// Dictionary.Add throws ArgumentException on a duplicate.
		labels = new System.Collections.Generic.Dictionary<string,int>();
		// "select" starts at frame 1, past the stop at frame 0; the next stop in the table is at
		// frame 10.
		labels.Add("select",1);
		// "unselect" starts at frame 11, just after the stop at 10, and runs to frame 21. Frame
		// 21's arrowTop 43.5229, arrowButtom -43.5229, outline scale 789.377 x 75.9699 and shadow
		// position 4.118, -7.81 equal frame 1's. Frame 21 has no instruction of its own.
		labels.Add("unselect",11);
	}
}
