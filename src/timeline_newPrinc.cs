/*
 * Fills the inherited frames, instructions and labels of a Timeline with fixed data for a
 * frame-by-frame animation of four named objects: newItem, savedPrincess, savedPrincessText and
 * savedPrincessRays. Each frame is a list of per-object entries giving position, rotation, scale
 * and colour, with null for any value that frame does not give. The three structures are tied
 * together only by frame index. instructions is sized from frames.Length and carries named events
 * on chosen frames. labels names frame 0 as show and frame 142 as hide, and the show run ends with
 * finished and stop events at frames 131 and 132.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds no state of its own; its only member is the getFile override. The frames fall into runs by
/// what they change. Frames 0 to 13 grow savedPrincess and fade in the rays, and 14 to 24 settle.
/// Frames 25 to 102 scale savedPrincess up by about 0.0018 per frame. Frames 103 to 113 lift it
/// from y -351.0945 to -295.3596 while its y scale falls from 1.1445 to 0.9375, and 114 to 127 move
/// every object down. Only frames 0, 14, 64, 131, 132 and 142 give all five values for all four
/// objects.
/// </summary>
public class timeline_newPrinc : Timeline
{
	/// <summary>
	/// Assigns new objects to frames, instructions and labels, so any references they held before
	/// are replaced. The order of steps matters: frames must be built first because its length
	/// sizes the instructions array, and every hard-coded index below points into frames. Adding or
	/// removing any frame, including an empty one, shifts all later frames. For example, deleting
	/// one of the three empty frames after 127 would move the full frame now at 131 to 130, while
	/// the finished event would stay at index 131.
	/// </summary>
	protected override void getFile ()
	{
		// The outer index is the frame number, 0 to 153, for 154 frames in all. Each inner array
		// lists entries for that frame: an object name, then position, rotation in degrees, scale
		// and colour, with null in any slot the entry leaves out. For example, frame 1 gives
		// savedPrincess only a scale and a colour, and newItem does not appear at all in frames 1
		// to 13. Empty inner arrays still count as frames. The rays follow i/14 up to frame 14:
		// frame 7 has alpha 0.5 and scale 1 + 0.75 * 7 / 14 = 1.375, reaching alpha 1 and scale
		// 1.75 at frame 14.
		frames = new FrameInTransform[][] {
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 305.2996f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincess",	new Vector3(675.1381f, -351.0945f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.0129f, 0.0129f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(682.7351f, -611.0252f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.099f, 0.099f, 1f), new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincessRays",	new Vector3(674.4281f, -350.6685f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 0f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess",	null, null, new Vector3(0.0151f, 0.0151f, 1f), new Color(0.0039f, 0.0039f, 0.0039f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(682.8061f, -611.0252f, 0f), new Vector3(0f, 0f, -1.5488f), new Vector3(0.1022f, 0.1018f, 1f),null),	
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.0536f, 1.0536f, 1f), new Color(1f, 1f, 1f, 0.0703f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess",	null, null, new Vector3(0.022f, 0.022f, 1f), new Color(0.0078f, 0.0078f, 0.0078f, 1f)),
			new FrameInTransform("savedPrincessText",	null, new Vector3(0f, 0f, -6.8106f), new Vector3(0.1121f, 0.1108f, 1f),null),	
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.1071f, 1.1071f, 1f), new Color(1f, 1f, 1f, 0.1445f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -351.0945f, 0f), null, new Vector3(0.0343f, 0.0343f, 1f), new Color(0.0196f, 0.0196f, 0.0196f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(682.8061f, -610.9542f, 0f), new Vector3(0f, 0f, -16.0411f), new Vector3(0.1292f, 0.1261f, 1f),null),	
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.1607f, 1.1607f, 1f), new Color(1f, 1f, 1f, 0.2148f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -351.0945f, 0f), null, new Vector3(0.0524f, 0.0524f, 1f), new Color(0.0353f, 0.0353f, 0.0353f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(682.8061f, -610.8832f, 0f), new Vector3(0f, 0f, -29.3385f), new Vector3(0.1542f, 0.1486f, 1f),null),	
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.2143f, 1.2143f, 1f), new Color(1f, 1f, 1f, 0.2852f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.0773f, 0.0773f, 1f), new Color(0.0588f, 0.0588f, 0.0588f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(682.9481f, -610.8122f, 0f), new Vector3(0f, 0f, -47.3982f), new Vector3(0.188f, 0.179f, 1f),null),	
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.2679f, 1.2679f, 1f), new Color(1f, 1f, 1f, 0.3555f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.1098f, 0.1098f, 1f), new Color(0.0863f, 0.0863f, 0.0863f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(683.2321f, -610.7412f, 0f), new Vector3(0f, 0f, -70.9163f), new Vector3(0.232f, 0.2185f, 1f),null),	
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.3214f, 1.3214f, 1f), new Color(1f, 1f, 1f, 0.4297f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.1514f, 0.1514f, 1f), new Color(0.1255f, 0.1255f, 0.1255f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(683.5161f, -610.8832f, 0f), new Vector3(0f, 0f, -100.0587f), new Vector3(0.2875f, 0.2685f, 1f),null),	
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.375f, 1.375f, 1f), new Color(1f, 1f, 1f, 0.5f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.2039f, 0.2039f, 1f), new Color(0.1725f, 0.1725f, 0.1725f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(683.7291f, -611.3802f, 0f), new Vector3(0f, 0f, -136.8987f), new Vector3(0.3563f, 0.3302f, 1f),null),
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.4286f, 1.4286f, 1f), new Color(1f, 1f, 1f, 0.5703f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.2696f, 0.2696f, 1f), new Color(0.2314f, 0.2314f, 0.2314f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(683.3031f, -612.0902f, 0f), new Vector3(0f, 0f, 177.688f), new Vector3(0.4425f, 0.4078f, 1f),null),
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.4821f, 1.4821f, 1f), new Color(1f, 1f, 1f, 0.6445f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.3524f, 0.3524f, 1f), new Color(0.3059f, 0.3059f, 0.3059f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(682.3091f, -612.3742f, 0f), new Vector3(0f, 0f, 120.8301f), new Vector3(0.5484f, 0.503f, 1f),null),
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.5357f, 1.5357f, 1f), new Color(1f, 1f, 1f, 0.7148f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.4581f, 0.4581f, 1f), new Color(0.4f, 0.4f, 0.4f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(681.1731f, -611.0252f, 0f), new Vector3(0f, 0f, 49.6313f), new Vector3(0.6823f, 0.6234f, 1f),null),
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.5893f, 1.5893f, 1f), new Color(1f, 1f, 1f, 0.7852f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(0.5975f, 0.5975f, 1f), new Color(0.5255f, 0.5255f, 0.5255f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(683.0901f, -609.0372f, 0f), new Vector3(0f, 0f, -42.3797f), new Vector3(0.8553f, 0.7789f, 1f),null),
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.6429f, 1.6429f, 1f), new Color(1f, 1f, 1f, 0.8555f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -351.0945f, 0f), null, new Vector3(0.7937f, 0.7937f, 1f), new Color(0.702f, 0.702f, 0.702f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(684.7231f, -612.8712f, 0f), new Vector3(0f, 0f, -167.6809f), new Vector3(1.0915f, 0.9912f, 1f),null),
			new FrameInTransform("savedPrincessRays",	null, null, new Vector3(1.6964f, 1.6964f, 1f), new Color(1f, 1f, 1f, 0.9297f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 305.2996f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincess",	new Vector3(675.1381f, -351.0945f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1.1258f, 1.1258f, 1f), new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincessText",	new Vector3(680.7471f, -608.6822f, 0f), new Vector3(0f, 0f, 0.0009f), new Vector3(1.4547f, 1.3177f, 1f),new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincessRays",	new Vector3(674.4281f, -350.6685f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1.75f, 1.75f, 1f), new Color(1f, 1f, 1f, 1f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -351.0945f, 0f), null, new Vector3(1.1015f, 1.1015f, 1f), new Color(0.8902f, 0.8902f, 0.8902f, 1f)),	
			new FrameInTransform("savedPrincessText",	new Vector3(681.2441f, -609.1082f, 0f), null, new Vector3(1.164f, 1.1251f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -351.1655f, 0f), null,new Vector3(1.0754f, 1.0754f, 1f), new Color(0.7725f, 0.7725f, 0.7725f, 1f)),	
			new FrameInTransform("savedPrincessText",	new Vector3(681.4571f, -609.3212f, 0f), null, new Vector3(1.0149f, 1.0264f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -351.1655f, 0f), null,new Vector3(1.0475f, 1.0475f, 1f), new Color(0.6431f, 0.6431f, 0.6431f, 1f)),	
			new FrameInTransform("savedPrincessText",	new Vector3(681.6701f, -609.4632f, 0f), null, new Vector3(0.9213f, 0.9644f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.0172f, 1.0172f, 1f), new Color(0.5059f, 0.5059f, 0.5059f, 1f)),	
			new FrameInTransform("savedPrincessText",	new Vector3(681.7411f, -609.6052f, 0f), null, new Vector3(0.8604f, 0.9241f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -351.0945f, 0f), null,new Vector3(0.984f, 0.984f, 1f), new Color(0.3529f, 0.3529f, 0.3529f, 1f)),	
			new FrameInTransform("savedPrincessText",	new Vector3(681.8121f, -609.6762f, 0f), null, new Vector3(0.8221f, 0.8987f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(0.9473f, 0.9473f, 1f), new Color(0.1882f, 0.1882f, 0.1882f, 1f)),	
			new FrameInTransform("savedPrincessText",	null, null, new Vector3(0.8011f, 0.8848f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -351.0945f, 0f), null,new Vector3(0.9061f, 0.9061f, 1f), new Color(0f, 0f, 0f, 1f)),	
			new FrameInTransform("savedPrincessText",	new Vector3(681.7411f, -609.4632f, 0f), null, new Vector3(0.7945f, 0.8804f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -351.1655f, 0f), null, new Vector3(0.9357f, 0.9357f, 1f),null),
			new FrameInTransform("savedPrincessText",	new Vector3(681.6701f, -609.4632f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.8041f, 0.8859f, 1f),null),
		},	
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -351.0235f, 0f), null, new Vector3(0.9669f, 0.9669f, 1f),null),
			new FrameInTransform("savedPrincessText",	null, null, new Vector3(0.8442f, 0.909f, 1f),null),
		},	
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess",	new Vector3(675.1381f, -351.0945f, 0f), null, new Vector3(1f, 1f, 1f),null),
			new FrameInTransform("savedPrincessText",	new Vector3(681.4571f, -609.2502f, 0f), new Vector3(0f, 0f, 0.0009f), new Vector3(0.9969f, 0.9969f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0018f, 1.0018f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0036f, 1.0036f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0054f, 1.0054f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.0072f, 1.0072f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.009f, 1.009f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.0108f, 1.0108f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0127f, 1.0127f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0145f, 1.0145f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0163f, 1.0163f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0181f, 1.0181f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0199f, 1.0199f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0218f, 1.0218f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0236f, 1.0236f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0254f, 1.0254f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0272f, 1.0272f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0291f, 1.0291f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0309f, 1.0309f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0327f, 1.0327f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0345f, 1.0345f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0363f, 1.0363f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0382f, 1.0382f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.04f, 1.04f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.0419f, 1.0419f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0437f, 1.0437f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0455f, 1.0455f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0473f, 1.0473f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0492f, 1.0492f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.051f, 1.051f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0529f, 1.0529f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0547f, 1.0547f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0565f, 1.0565f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0584f, 1.0584f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0602f, 1.0602f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0621f, 1.0621f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0639f, 1.0639f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0658f, 1.0658f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0676f, 1.0676f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0695f, 1.0695f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0713f, 1.0713f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 305.2996f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f)),	
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -351.0945f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1.0732f, 1.0732f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("savedPrincessText", new Vector3(681.4571f, -609.2502f, 0f), new Vector3(0f, 0f, 0.0009f),new Vector3(0.9969f, 0.9969f, 1f),new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincessRays",	new Vector3(674.4281f, -350.6685f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1.75f, 1.75f, 1f),new Color(1f, 1f, 1f, 1f)),
		 },
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.075f, 1.075f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0769f, 1.0769f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0788f, 1.0788f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.0806f, 1.0806f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0825f, 1.0825f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0843f, 1.0843f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0862f, 1.0862f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0881f, 1.0881f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.0899f, 1.0899f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.0918f, 1.0918f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0936f, 1.0936f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0955f, 1.0955f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0974f, 1.0974f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.0993f, 1.0993f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1011f, 1.1011f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.103f, 1.103f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1049f, 1.1049f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1068f, 1.1068f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1086f, 1.1086f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1105f, 1.1105f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1124f, 1.1124f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1143f, 1.1143f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1161f, 1.1161f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.118f, 1.118f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1199f, 1.1199f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1218f, 1.1218f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1237f, 1.1237f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1256f, 1.1256f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1275f, 1.1275f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1293f, 1.1293f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1312f, 1.1312f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1331f, 1.1331f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.135f, 1.135f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null, new Vector3(1.1369f, 1.1369f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1388f, 1.1388f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1407f, 1.1407f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1426f, 1.1426f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", null, null,new Vector3(1.1445f, 1.1445f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -333.9836f, 0f), null, new Vector3(1.1411f, 1.0809f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -324.1856f, 0f), null, new Vector3(1.1392f, 1.0447f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -317.2276f, 0f), null, new Vector3(1.1378f, 1.0188f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -311.7606f, 0f), null, new Vector3(1.1367f, 0.9988f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -307.5006f, 0f), null, new Vector3(1.1358f, 0.9828f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -304.0926f, 0f), null, new Vector3(1.1352f, 0.97f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -301.3236f, 0f), null, new Vector3(1.1346f, 0.9596f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -298.9806f, 0f), null, new Vector3(1.1341f, 0.9514f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -297.3476f, 0f), null, new Vector3(1.1338f, 0.945f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -296.1406f, 0f), null, new Vector3(1.1336f, 0.9404f, 1f),null),
		},
		 new FrameInTransform[]{
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -295.3596f, 0f), null, new Vector3(1.1334f, 0.9375f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 291.0996f, 0f), null, null, null),
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -295.0756f, 0f), null, new Vector3(1.1333f, 0.9365f, 1f),null),
			new FrameInTransform("savedPrincessRays", null, null, new Vector3(1.2046f, 1.2046f, 1f),null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 282.5796f, 0f), null, null, null),
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -300.1876f, 0f), null, new Vector3(1.1313f, 0.9374f, 1f),null),
			new FrameInTransform("savedPrincessText", new Vector3(681.5281f, -606.8362f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.9747f, 0.9747f, 1f),null),
			new FrameInTransform("savedPrincessRays", new Vector3(674.3571f, -350.6685f, 0f), null, new Vector3(1.1705f, 1.1705f, 1f), new Color(1f, 1f, 1f, 0.832f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 256.5227f, 0f), null, null, null),
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -317.1566f, 0f),  null,new Vector3(1.1246f, 0.9402f, 1f),null),
			new FrameInTransform("savedPrincessText", new Vector3(681.5991f, -599.8072f, 0f), null, new Vector3(0.9082f, 0.9082f, 1f),null),
			new FrameInTransform("savedPrincessRays", null, null, new Vector3(1.1364f, 1.1364f, 1f), new Color(1f, 1f, 1f, 0.668f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 210.7987f, 0f), null, null, null),
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -349.5325f, 0f), null, new Vector3(1.1119f, 0.9456f, 1f),null),
			new FrameInTransform("savedPrincessText", new Vector3(681.7411f, -588.0212f, 0f), null, new Vector3(0.7973f, 0.7973f, 1f),null),
			new FrameInTransform("savedPrincessRays", new Vector3(674.3571f, -350.7395f, 0f), null, new Vector3(1.1023f, 1.1023f, 1f), new Color(1f, 1f, 1f, 0.5f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 140.3668f, 0f), null, null, null),
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -403.1375f, 0f), null, new Vector3(1.0909f, 0.9545f, 1f),null),
			new FrameInTransform("savedPrincessText", new Vector3(681.9541f, -571.4783f, 0f), null, new Vector3(0.6422f, 0.6422f, 1f),null),
			new FrameInTransform("savedPrincessRays", new Vector3(674.4281f, -350.6685f, 0f), null, new Vector3(1.0682f, 1.0682f, 1f), new Color(1f, 1f, 1f, 0.332f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 35.429f, 0f), null, null, null),
			new FrameInTransform("savedPrincess", new Vector3(675.2091f, -488.3374f, 0f), null, new Vector3(1.0574f, 0.9686f, 1f),null),
			new FrameInTransform("savedPrincessText", new Vector3(682.2381f, -550.1783f, 0f), null, new Vector3(0.4427f, 0.4427f, 1f),null),
			new FrameInTransform("savedPrincessRays", null, null, new Vector3(1.0341f, 1.0341f, 1f), new Color(1f, 1f, 1f, 0.168f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -126.0248f, 0f), null, null, null),			
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -632.2542f, 0f), null, new Vector3(1.0009f, 0.9925f, 1f),null),
			new FrameInTransform("savedPrincessText", new Vector3(682.5931f, -524.1923f, 0f), null, new Vector3(0.1988f, 0.1988f, 1f),null),
			new FrameInTransform("savedPrincessRays", null, null, new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 0f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -420.2485f, 0f), null, null, null),			
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -984.4137f, 0f), null, new Vector3(0.8626f, 1.0509f, 1f), null),
			new FrameInTransform("savedPrincessText", new Vector3(682.5931f, -1048.2426f, 0f), null, null,null),
			new FrameInTransform("savedPrincessRays", new Vector3(674.4281f, -1161.9135f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -390.7835f, 0f), null, null,null),
			new FrameInTransform("savedPrincess", null, null, null, new Color(0f, 0f, 0f, 0f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -376.0865f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -367.4955f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -362.4545f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -359.8985f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -359.1885f, 0f), null, null, null),
		},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -359.1885f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -984.4137f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.8626f, 1.0509f, 1f), new Color(0f, 0f, 0f, 0f)),
			new FrameInTransform("savedPrincessText", new Vector3(682.5931f, -1048.2426f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.1988f, 0.1988f, 1f),new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincessRays", new Vector3(674.4281f, -1161.9135f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 0f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -359.1885f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f)),		
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -984.4137f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.8626f, 1.0509f, 1f), new Color(0f, 0f, 0f, 0f)),
			new FrameInTransform("savedPrincessText", new Vector3(682.5931f, -1048.2426f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.1988f, 0.1988f, 1f),new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincessRays", new Vector3(674.4281f, -1161.9135f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 0f)),
		 },
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -359.1885f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincess", new Vector3(675.1381f, -984.4137f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.8626f, 1.0509f, 1f), new Color(0f, 0f, 0f, 0f)),
			new FrameInTransform("savedPrincessText", new Vector3(682.5931f, -1048.2426f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0.1988f, 0.1988f, 1f),new Color(1f, 1f, 1f, 1f)),
			new FrameInTransform("savedPrincessRays", new Vector3(674.4281f, -1161.9135f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(1f, 1f, 1f, 0f)),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -135.0418f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, -0.355f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 92.8679f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 160.6728f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 210.5857f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 247.0797f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 272.9236f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 289.8926f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 299.4776f, 0f), null, null, null),
		},
		new FrameInTransform[]{
			new FrameInTransform("newItem", new Vector3(667.9671f, 302.4596f, 0f), null, null, null),
		},
		new FrameInTransform[]{},
		};


		// Now add instructions to the timeline.
		instructions = new Instruction[frames.Length];
		// instructions has one slot per frame, 154 in all, and every slot stays null except the
		// four set here. An index of 154 or more would throw IndexOutOfRangeException. Frame 14 is
		// the peak of the opening run: savedPrincess jumps from scale 0.7937 and grey 0.702 at
		// frame 13 to 1.1258 and white. The text's rotation keeps turning the same way through the
		// wrap at -180 degrees (-136.8987 at frame 8, then 177.688 at frame 9, a further step of
		// about -45.4) and is reset to 0.0009 here. Frames 15 to 21 then dim savedPrincess back to
		// black.
		instructions [14] = new Instruction ("event", "PrincessParticles");
		// Frame 64 restates every object. The text repeats its frame 24 values (position 681.4571,
		// -609.2502 and scale 0.9969), and the rays repeat their frame 14 values (scale 1.75,
		// alpha 1). The savedPrincess scale of 1.0732 continues the climb from 1.0 at frame 24
		// through 1.0713 at frame 63. Its colour (0, 0, 0, 1) matches the black last given to it
		// at frame 21. Event names are plain strings, so their spelling must match wherever they
		// are read.
		instructions [64] = new Instruction ("event", "ShineText");

		// Frame 131 follows the drop-out run. From frame 114 to 121, newItem falls from y 291.0996
		// to -420.2485 and savedPrincess falls to -984.4137. Over the same frames the text shrinks
		// to 0.1988 and the rays fade through alpha 0.832, 0.668, 0.5, 0.332, 0.168 and 0. newItem
		// then eases back up to -359.1885 by frame 127, in steps of 29.5, 14.7, 8.6, 5.0, 2.6 and
		// 0.7. Frames 128 to 130 are empty, and frame 131 repeats the last values those frames
		// gave each object.
		instructions [131] = new Instruction ("event", "finished");
		// Frame 132 repeats frame 131 field for field, so the finished and stop entries sit on
		// identical object states one frame apart, with stop always the later of the two. Frames
		// 133 to 141 that follow are empty and carry no object entries, which keeps the hide label
		// at 142.
		instructions [132] = new Instruction ("event", "stop");

		// Maps a label name to an index into frames. Dictionary.Add throws ArgumentException on a
		// name that is already present, so each name can be added only once. Nothing here checks
		// the values against frames.Length, so each index must be kept within 0 to 153 by hand.
		labels = new Dictionary<string,int>();
		// Frame 0 gives all four objects in full, so the show run starts from explicit values.
		// newItem is at (667.9671, 305.2996) with scale 1 and white. savedPrincess has scale
		// 0.0129 and black, the text has scale 0.099, and the rays have scale 1 with alpha 0.
		labels.Add("show", 0);
		// Frame 142 is a full restatement identical to frames 131 and 132, so the hide run starts
		// from explicit values with newItem at y -359.1885. Frames 143 to 152 move only newItem,
		// up to 302.4596. Each step is smaller than the one before: +224.1, +134.7, +93.2, +67.8,
		// +49.9, +36.5, +25.8, +17.0, +9.6 and +3.0. Frame 153, the last one, is empty.
		labels.Add("hide", 142 );


	}

}
