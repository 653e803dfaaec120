/*
 * Supplies a baked keyframe animation for three objects named savedPrincess, savedPrincessText and
 * savedPrincessRays as data for the Timeline base class. getFile fills three inherited members
 * that refer to one another by frame index. frames holds, for each frame, the objects keyed there
 * and their values; labels names starting frames; and instructions holds at most one event per
 * frame. frames has 123 entries, indices 0 to 122, and instructions is sized 123 to match, so each
 * label and event index names an existing frame. Nothing in this class reads the data back; it
 * only builds it.
 */
using UnityEngine;

/// <summary>
/// Its only member is the getFile override; frames, labels and instructions are assigned but not
/// declared here, so they come from Timeline. Every cross-reference is positional: a label value or
/// an instructions slot is a frame index, not an object name. Inserting or deleting a frame in the
/// outer array therefore shifts what every later index points at. Object names are plain strings
/// repeated in each entry, and the three names are spelled identically in every frame that keys
/// them.
/// </summary>
public class timeline_newKey : Timeline {
	/// <summary>
	/// Replaces all three members on each call rather than appending to them: frames and labels get
	/// new objects and instructions gets a fresh array, so state from an earlier call does not
	/// carry over. The order of steps matters in two places: labels must be created before Add is
	/// called on it, and instructions must be allocated before slots 14, 64 and 101 are written.
	/// Dictionary.Add throws ArgumentException on a repeated key, so a second show or hide label
	/// would fail here rather than overwrite the first.
	/// </summary>
	protected override void getFile()
	{
// The outer array is indexed by frame number, and each inner array lists the objects keyed on that
// frame. Every entry takes, in order, a name, position, Euler rotation, scale and color; null
// supplies no value for that channel, and an object absent from a frame's inner array is not keyed
// there. Rotation is only ever set on z, and position z and scale z stay at 0 and 1 throughout.
// Frames 0, 14, 64, 101 and 103 re-state every channel of all three objects; many other frames
// carry a single channel, such as savedPrincess scale alone from 25 to 63.
this.frames = new FrameInTransform[][]{new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0945f,0),new Vector3(0,0,0),new Vector3(0.0129f,0.0129f,1),new Color(0,0,0,1)),
 new FrameInTransform("savedPrincessText",new Vector3(682.7351f,-611.0252f,0),new Vector3(0,0,0),new Vector3(0.099f,0.099f,1),new Color(1,1,1,1)),
 new FrameInTransform("savedPrincessRays",new Vector3(674.4281f,-350.6685f,0),new Vector3(0,0,0),new Vector3(1,1,1),new Color(1,1,1,0))},

new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.0151f,0.0151f,1),new Color(0.0039f,0.0039f,0.0039f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(682.8061f,-611.0252f,0),new Vector3(0,0,-1.5488f),new Vector3(0.1022f,0.1018f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.0536f,1.0536f,1),new Color(1,1,1,0.0703f))},

new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.022f,0.022f,1),new Color(0.0078f,0.0078f,0.0078f,1)),
 new FrameInTransform("savedPrincessText",null,new Vector3(0,0,-6.8106f),new Vector3(0.1121f,0.1108f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.1071f,1.1071f,1),new Color(1,1,1,0.1445f))},

new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-351.0945f,0),null,new Vector3(0.0343f,0.0343f,1),new Color(0.0196f,0.0196f,0.0196f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(682.8061f,-610.9542f,0),new Vector3(0,0,-16.0411f),new Vector3(0.1292f,0.1261f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.1607f,1.1607f,1),new Color(1,1,1,0.2148f))},

new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0945f,0),null,new Vector3(0.0524f,0.0524f,1),new Color(0.0353f,0.0353f,0.0353f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(682.8061f,-610.8832f,0),new Vector3(0,0,-29.3385f),new Vector3(0.1542f,0.1486f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.2143f,1.2143f,1),new Color(1,1,1,0.2852f))},

new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.0773f,0.0773f,1),new Color(0.0588f,0.0588f,0.0588f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(682.9481f,-610.8122f,0),new Vector3(0,0,-47.3982f),new Vector3(0.188f,0.179f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.2679f,1.2679f,1),new Color(1,1,1,0.3555f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.1098f,0.1098f,1),new Color(0.0863f,0.0863f,0.0863f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(683.2321f,-610.7412f,0),new Vector3(0,0,-70.9163f),new Vector3(0.232f,0.2185f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.3214f,1.3214f,1),new Color(1,1,1,0.4297f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.1514f,0.1514f,1),new Color(0.1255f,0.1255f,0.1255f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(683.5161f,-610.8832f,0),new Vector3(0,0,-100.0587f),new Vector3(0.2875f,0.2685f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.375f,1.375f,1),new Color(1,1,1,0.5f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.2039f,0.2039f,1),new Color(0.1725f,0.1725f,0.1725f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(683.7291f,-611.3802f,0),new Vector3(0,0,-136.8987f),new Vector3(0.3563f,0.3302f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.4286f,1.4286f,1),new Color(1,1,1,0.5703f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.2696f,0.2696f,1),new Color(0.2314f,0.2314f,0.2314f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(683.3031f,-612.0902f,0),new Vector3(0,0,177.688f),new Vector3(0.4425f,0.4078f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.4821f,1.4821f,1),new Color(1,1,1,0.6445f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.3524f,0.3524f,1),new Color(0.3059f,0.3059f,0.3059f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(682.3091f,-612.3742f,0),new Vector3(0,0,120.8301f),new Vector3(0.5484f,0.503f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.5357f,1.5357f,1),new Color(1,1,1,0.7148f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.4581f,0.4581f,1),new Color(0.4f,0.4f,0.4f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.1731f,-611.0252f,0),new Vector3(0,0,49.6313f),new Vector3(0.6823f,0.6234f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.5893f,1.5893f,1),new Color(1,1,1,0.7852f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.5975f,0.5975f,1),new Color(0.5255f,0.5255f,0.5255f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(683.0901f,-609.0372f,0),new Vector3(0,0,-42.3797f),new Vector3(0.8553f,0.7789f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.6429f,1.6429f,1),new Color(1,1,1,0.8555f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-351.0945f,0),null,new Vector3(0.7937f,0.7937f,1),new Color(0.702f,0.702f,0.702f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(684.7231f,-612.8712f,0),new Vector3(0,0,-167.6809f),new Vector3(1.0915f,0.9912f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.6964f,1.6964f,1),new Color(1,1,1,0.9297f))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0945f,0),new Vector3(0,0,0),new Vector3(1.1258f,1.1258f,1),new Color(1,1,1,1)),
 new FrameInTransform("savedPrincessText",new Vector3(680.7471f,-608.6822f,0),new Vector3(0,0,0.0009f),new Vector3(1.4547f,1.3177f,1),new Color(1,1,1,1)),
 new FrameInTransform("savedPrincessRays",new Vector3(674.4281f,-350.6685f,0),new Vector3(0,0,0),new Vector3(1.75f,1.75f,1),new Color(1,1,1,1))},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-351.0945f,0),null,new Vector3(1.1015f,1.1015f,1),new Color(0.8902f,0.8902f,0.8902f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.2441f,-609.1082f,0),null,new Vector3(1.164f,1.1251f,1),null)},
 
 new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-351.1655f,0),null,new Vector3(1.0754f,1.0754f,1),new Color(0.7725f,0.7725f,0.7725f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.4571f,-609.3212f,0),null,new Vector3(1.0149f,1.0264f,1),null)},
 
  new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.1655f,0),null,new Vector3(1.0475f,1.0475f,1),new Color(0.6431f,0.6431f,0.6431f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.6701f,-609.4632f,0),null,new Vector3(0.9213f,0.9644f,1),null)},
 
  new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0172f,1.0172f,1),new Color(0.5059f,0.5059f,0.5059f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.7411f,-609.6052f,0),null,new Vector3(0.8604f,0.9241f,1),null)},
 
   new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-351.0945f,0),null,new Vector3(0.984f,0.984f,1),new Color(0.3529f,0.3529f,0.3529f,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.8121f,-609.6762f,0),null,new Vector3(0.8221f,0.8987f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(0.9473f,0.9473f,1),new Color(0.1882f,0.1882f,0.1882f,1)),
 new FrameInTransform("savedPrincessText",null,null,new Vector3(0.8011f,0.8848f,1),null)},
 
  new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0945f,0),null,new Vector3(0.9061f,0.9061f,1),new Color(0,0,0,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.7411f,-609.4632f,0),null,new Vector3(0.7945f,0.8804f,1),null)},
 
  new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-351.1655f,0),null,new Vector3(0.9357f,0.9357f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(681.6701f,-609.4632f,0),new Vector3(0,0,0),new Vector3(0.8041f,0.8859f,1),null)},
 
  new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0235f,0),null,new Vector3(0.9669f,0.9669f,1),null),
          new FrameInTransform("savedPrincessText",null,null,new Vector3(0.8442f,0.909f,1),null)},
          
   new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0945f,0),null,new Vector3(1,1,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(681.4571f,-609.2502f,0),new Vector3(0,0,0.0009f),new Vector3(0.9969f,0.9969f,1),null)},
 
   new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0018f,1.0018f,1),null)},
 
   new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0036f,1.0036f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0054f,1.0054f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0072f,1.0072f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.009f,1.009f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0108f,1.0108f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0127f,1.0127f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0145f,1.0145f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0163f,1.0163f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0181f,1.0181f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0199f,1.0199f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0218f,1.0218f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0236f,1.0236f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0254f,1.0254f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0272f,1.0272f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0291f,1.0291f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0309f,1.0309f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0327f,1.0327f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0345f,1.0345f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0363f,1.0363f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0382f,1.0382f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.04f,1.04f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0419f,1.0419f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0437f,1.0437f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0455f,1.0455f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0473f,1.0473f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0492f,1.0492f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.051f,1.051f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0529f,1.0529f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0547f,1.0547f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0565f,1.0565f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0584f,1.0584f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0602f,1.0602f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0621f,1.0621f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0639f,1.0639f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0658f,1.0658f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0676f,1.0676f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0695f,1.0695f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0713f,1.0713f,1),null)},
 
   new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0945f,0),new Vector3(0,0,0),new Vector3(1.0732f,1.0732f,1),new Color(0,0,0,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.4571f,-609.2502f,0),new Vector3(0,0,0.0009f),new Vector3(0.9969f,0.9969f,1),new Color(1,1,1,1)),
 new FrameInTransform("savedPrincessRays",new Vector3(674.4281f,-350.6685f,0),new Vector3(0,0,0),new Vector3(1.75f,1.75f,1),new Color(1,1,1,1))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.075f,1.075f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0769f,1.0769f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0788f,1.0788f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0806f,1.0806f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0825f,1.0825f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0843f,1.0843f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0862f,1.0862f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0881f,1.0881f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0899f,1.0899f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0918f,1.0918f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0936f,1.0936f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0955f,1.0955f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0974f,1.0974f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.0993f,1.0993f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1011f,1.1011f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.103f,1.103f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1049f,1.1049f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1068f,1.1068f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1086f,1.1086f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1105f,1.1105f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1124f,1.1124f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1143f,1.1143f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1161f,1.1161f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.118f,1.118f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1199f,1.1199f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1218f,1.1218f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1237f,1.1237f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1256f,1.1256f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1275f,1.1275f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1293f,1.1293f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1312f,1.1312f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1331f,1.1331f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.135f,1.135f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1369f,1.1369f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1388f,1.1388f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1407f,1.1407f,1),null)},
 
   new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-351.0945f,0),new Vector3(0,0,0),new Vector3(1.1426f,1.1426f,1),new Color(0,0,0,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.4571f,-609.2502f,0),new Vector3(0,0,0.0009f),new Vector3(0.9969f,0.9969f,1),new Color(1,1,1,1)),
 new FrameInTransform("savedPrincessRays",new Vector3(674.4281f,-350.6685f,0),new Vector3(0,0,0),new Vector3(1.75f,1.75f,1),new Color(1,1,1,1))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,new Vector3(1.1445f,1.1445f,1),null)},
 
   new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-333.9836f,0),new Vector3(0,0,0),new Vector3(1.1411f,1.0809f,1),new Color(0,0,0,1)),
 new FrameInTransform("savedPrincessText",new Vector3(681.4571f,-609.2502f,0),new Vector3(0,0,0.0009f),new Vector3(0.9969f,0.9969f,1),new Color(1,1,1,1)),
 new FrameInTransform("savedPrincessRays",new Vector3(674.4281f,-350.6685f,0),new Vector3(0,0,0),new Vector3(1.75f,1.75f,1),new Color(1,1,1,1))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-324.1856f,0),null,new Vector3(1.1392f,1.0447f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-317.2276f,0),null,new Vector3(1.1378f,1.0188f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-311.7606f,0),null,new Vector3(1.1367f,0.9988f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-307.5006f,0),null,new Vector3(1.1358f,0.9828f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-304.0926f,0),null,new Vector3(1.1352f,0.97f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-301.3236f,0),null,new Vector3(1.1346f,0.9596f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-298.9806f,0),null,new Vector3(1.1341f,0.9514f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-297.3476f,0),null,new Vector3(1.1338f,0.945f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-296.1406f,0),null,new Vector3(1.1336f,0.9404f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-295.3596f,0),null,new Vector3(1.1334f,0.9375f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-295.0756f,0),null,new Vector3(1.1333f,0.9365f,1),null),
		  new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.2046f,1.2046f,1),null)},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-300.1876f,0),null,new Vector3(1.1313f,0.9374f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(681.5281f,-606.8362f,0),new Vector3(0,0,0),new Vector3(0.9747f,0.9747f,1),null),
 new FrameInTransform("savedPrincessRays",new Vector3(674.3571f,-350.6685f,0),null,new Vector3(1.1705f,1.1705f,1),new Color(1,1,1,0.832f))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-317.1566f,0),null,new Vector3(1.1246f,0.9402f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(681.5991f,-599.8072f,0),null,new Vector3(0.9082f,0.9082f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.1364f,1.1364f,1),new Color(1,1,1,0.668f))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-349.5325f,0),null,new Vector3(1.1119f,0.9456f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(681.7411f,-588.0212f,0),null,new Vector3(0.7973f,0.7973f,1),null),
 new FrameInTransform("savedPrincessRays",new Vector3(674.3571f,-350.7395f,0),null,new Vector3(1.1023f,1.1023f,1),new Color(1,1,1,0.5f))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-403.1375f,0),null,new Vector3(1.0909f,0.9545f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(681.9541f,-571.4783f,0),null,new Vector3(0.6422f,0.6422f,1),null),
 new FrameInTransform("savedPrincessRays",new Vector3(674.4281f,-350.6685f,0),null,new Vector3(1.0682f,1.0682f,1),new Color(1,1,1,0.332f))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.2091f,-488.3374f,0),null,new Vector3(1.0574f,0.9686f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(682.2381f,-550.1783f,0),null,new Vector3(0.4427f,0.4427f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1.0341f,1.0341f,1),new Color(1,1,1,0.168f))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-632.2542f,0),null,new Vector3(1.0009f,0.9925f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(682.5931f,-524.1923f,0),null,new Vector3(0.1988f,0.1988f,1),null),
 new FrameInTransform("savedPrincessRays",null,null,new Vector3(1,1,1),new Color(1,1,1,0))},
 
    new FrameInTransform[]{new FrameInTransform("savedPrincess",new Vector3(675.1381f,-984.4137f,0),null,new Vector3(0.8626f,1.0509f,1),null),
 new FrameInTransform("savedPrincessText",new Vector3(682.5931f,-1048.2426f,0),null,null,null),
 new FrameInTransform("savedPrincessRays",new Vector3(674.4281f,-1161.9135f,0),null,null,null)},
 
   new FrameInTransform[]{new FrameInTransform("savedPrincess",null,null,null,new Color(0,0,0,0))}};
		// Maps a name to the frame index where its section starts, splitting the 123 frames into
		// show, 0 to 102, and hide, 103 to 122. These values are plain integers, not tied to the
		// frames array. A frame inserted or removed before 103 leaves hide one frame off unless
		// this number and every later event index are moved too. Frame 103 is a full re-key of all
		// three objects, so every channel has a stated value at the point where hide starts.
		labels = new System.Collections.Generic.Dictionary<string,int>();
		// From frame 0 to 14 the opening runs in 14 steps. savedPrincess scale grows from 0.0129
		// to 1.1258, and its RGB goes from 0 to 1 with alpha held at 1. Both accelerate: RGB is
		// 0.0039, 0.0078, 0.0196 early on and 0.5255, 0.702, 1 at the end. savedPrincessRays moves
		// linearly, with scale going from 1 to 1.75 in steps of 0.75/14 ≈ 0.0536 and alpha from 0
		// to 1 in steps of about 0.0714. savedPrincessText scales from 0.099 to 1.4547 by 1.3177
		// while its z rotation runs -1.5488, -6.8106, -16.0411 onward.
		labels.Add("show",0);
		// From frame 103, savedPrincess jumps from y -351.0945 to -333.9836 and rises in shrinking
		// steps, about 9.8, 7.0, 5.5 down to 0.3, reaching -295.0756 at 114. Meanwhile its y scale
		// falls from 1.0809 to 0.9365 and its x scale stays near 1.14. It then falls faster each
		// frame, through -300.1876, -317.1566 and -349.5325, to -984.4137 at 121. Over frames 115
		// to 120 the text rises from -606.8362 to -524.1923 and shrinks from 0.9747 to 0.1988,
		// while the rays fade from alpha 0.832 to 0 in steps near 0.166. Frame 121 moves all three
		// far down, and frame 122 sets savedPrincess alpha to 0.
		labels.Add("hide",103);
		// One slot per frame: the length 123 equals the number of frames, so any frame index from
		// 0 to 122 is a valid slot, and an event index of 123 or more would throw
		// IndexOutOfRangeException when assigned. Unassigned slots keep the default null, which
		// here is 120 of the 123. Adding or removing frames in the outer array means changing this
		// length and checking 14, 64 and 101 against the frames they then sit on. Each of those
		// three is a frame that re-keys all three objects.
		instructions = new Instruction[123];
		// Fires on frame 14, where every object is fully re-keyed: savedPrincess RGB reaches 1,
		// savedPrincessRays reaches alpha 1 and scale 1.75, and the text rotation returns to
		// 0.0009. Read as one continuing turn, the text's 177.688 after -136.8987 equals -182.312,
		// and 0.0009 equals about -720, so the text spins nearly two full turns. Frames 15 to 24
		// then settle. savedPrincess scale drops from 1.1258 to 0.9061 at 21 and rises to 1 at 24,
		// and its RGB falls back to 0 by 21. Text scale dips to 0.7945 by 0.8804 at 21 and ends at
		// 0.9969 at 24.
		instructions[14] = new Instruction("event","PrincessParticles");
		// Fires on frame 64, inside a long stretch where only savedPrincess scale changes, by
		// about 0.0018 to 0.0019 per frame, from 1.0018 at 25 to 1.1445 at 102. Frame 64 re-keys
		// all three objects, but with values already in force. The text repeats its frame 24
		// position, rotation and scale, the rays repeat frame 14, and savedPrincess color 0,0,0,1
		// matches frame 21, the last frame to set it. Its scale, 1.0732, stays on the ramp between
		// 1.0713 and 1.075, so the re-key leaves the motion unbroken while giving this event a
		// fully stated frame.
		instructions[64] = new Instruction("event","ShineText");
		// Fires on frame 101, another full re-key that holds the same text and rays values as 64
		// and puts savedPrincess scale at 1.1426 on the ramp. The show section still has frame 102
		// after it, which only raises the scale to 1.1445. Frame 103, where hide starts, re-keys
		// savedPrincess at a different position, -333.9836 in y, and at a non-uniform scale of
		// 1.1411 by 1.0809. No event is set after this one, so slots 102 to 122 stay null.
		instructions[101] = new Instruction("event","finished");
	}
}
