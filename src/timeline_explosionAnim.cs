/*
 * Animates two elements named wave1 and wave2 over 19 frames held in the inherited frames array.
 * Over the run each one grows, rotates and becomes more opaque, and wave1 starts changing four
 * frames after wave2. Frame 0 gives both elements a full starting transform. Later frames list
 * only the elements that change and pass only some of the named arguments, while frames 1 to 3 are
 * empty. The instructions array gets 19 slots, one for each frame.
 */
using UnityEngine;

/// <summary>
/// Adds no fields; frames and instructions, set in getFile, are declared in the Timeline base
/// class.
/// </summary>
public class timeline_explosionAnim : Timeline
{
	/// <summary>
	/// The constructor body is empty, so the animation data comes only from getFile.
	/// </summary>
	public timeline_explosionAnim(){}

	/// <summary>
	/// Frame 0 places both waves at (1.95, 2.10) with scale 0.11 and alpha 0. wave2 first gets
	/// alpha 0.27 at frame 4, in an entry that passes only a color. From frame 5 its scale climbs
	/// through 0.12, 0.17 and 0.24 up to 1.89 at frame 15, while its z rotation rises to 53.68 and
	/// its alpha to 0.60. Frame 16 writes back wave2's exact frame 0 values, returning it to its
	/// small, transparent start, and wave2 has no entries after that. wave1 begins at frame 8 with
	/// a color-only entry of alpha 0.27. Its z rotation then goes negative, from -1.02 at frame 9
	/// to -109.55 at frame 18. At frame 18 it reaches the same scale 1.89 and alpha 0.60 that wave2
	/// reached at frame 15.
	/// </summary>
	protected override void getFile () 
	{
	// BEGIN
	frames = new FrameInTransform[][]
	{
	new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(1.95f, 2.10f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(0.11f, 0.11f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.00f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(1.95f, 2.10f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(0.11f, 0.11f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.00f))
		},
		new FrameInTransform[]
		{},
		new FrameInTransform[]
		{},
		new FrameInTransform[]
		{},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave2", color:new Color(1.00f, 1.00f, 1.00f, 0.27f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave2", pos:new Vector3(2.10f, 2.25f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.30f), scale:new Vector3(0.12f, 0.12f, 1.00f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave2", pos:new Vector3(2.45f, 2.70f, 0.00f), rot:new Vector3(0.00f, 0.00f, 1.76f), scale:new Vector3(0.17f, 0.17f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.28f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave2", pos:new Vector3(3.05f, 3.50f, 0.00f), rot:new Vector3(0.00f, 0.00f, 3.81f), scale:new Vector3(0.24f, 0.24f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.29f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", color:new Color(1.00f, 1.00f, 1.00f, 0.27f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(3.80f, 4.75f, 0.00f), rot:new Vector3(0.00f, 0.00f, 7.03f), scale:new Vector3(0.34f, 0.34f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.31f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(2.15f, 2.25f, 0.00f), rot:new Vector3(0.00f, 0.00f, -1.02f), scale:new Vector3(0.13f, 0.13f, 1.00f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(4.45f, 6.35f, 0.00f), rot:new Vector3(0.00f, 0.00f, 11.03f), scale:new Vector3(0.48f, 0.48f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.34f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(2.70f, 2.60f, 0.00f), rot:new Vector3(0.00f, 0.00f, -4.28f), scale:new Vector3(0.18f, 0.18f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.28f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(5.05f, 8.55f, 0.00f), rot:new Vector3(0.00f, 0.00f, 15.82f), scale:new Vector3(0.64f, 0.64f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.37f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(4.00f, 3.15f, 0.00f), rot:new Vector3(0.00f, 0.00f, -9.78f), scale:new Vector3(0.27f, 0.27f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.30f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(5.35f, 11.25f, 0.00f), rot:new Vector3(0.00f, 0.00f, 21.59f), scale:new Vector3(0.83f, 0.83f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.40f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(5.65f, 3.55f, 0.00f), rot:new Vector3(0.00f, 0.00f, -17.53f), scale:new Vector3(0.39f, 0.39f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.32f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(5.00f, 14.55f, 0.00f), rot:new Vector3(0.00f, 0.00f, 28.33f), scale:new Vector3(1.05f, 1.05f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.45f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(8.10f, 3.30f, 0.00f), rot:new Vector3(0.00f, 0.00f, -27.32f), scale:new Vector3(0.55f, 0.55f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.35f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(3.80f, 18.30f, 0.00f), rot:new Vector3(0.00f, 0.00f, 35.86f), scale:new Vector3(1.30f, 1.30f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.49f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(11.10f, 2.00f, 0.00f), rot:new Vector3(0.00f, 0.00f, -39.37f), scale:new Vector3(0.75f, 0.75f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.39f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(1.25f, 22.30f, 0.00f), rot:new Vector3(0.00f, 0.00f, 44.37f), scale:new Vector3(1.57f, 1.57f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.54f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(14.15f, -1.05f, 0.00f), rot:new Vector3(0.00f, 0.00f, -53.67f), scale:new Vector3(0.98f, 0.98f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.43f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(-5.40f, 24.20f, 0.00f), rot:new Vector3(0.00f, 0.00f, 53.68f), scale:new Vector3(1.89f, 1.89f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.60f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(16.35f, -6.20f, 0.00f), rot:new Vector3(0.00f, 0.00f, -70.19f), scale:new Vector3(1.25f, 1.25f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.48f)),
			new FrameInTransform(name:"wave2", pos:new Vector3(1.95f, 2.10f, 0.00f), rot:new Vector3(0.00f, 0.00f, 0.00f), scale:new Vector3(0.11f, 0.11f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.00f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(16.30f, -13.55f, 0.00f), rot:new Vector3(0.00f, 0.00f, -88.75f), scale:new Vector3(1.55f, 1.55f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.54f))
		},
		new FrameInTransform[]
		{
			new FrameInTransform(name:"wave1", pos:new Vector3(13.95f, -19.55f, 0.00f), rot:new Vector3(0.00f, 0.00f, -109.55f), scale:new Vector3(1.89f, 1.89f, 1.00f), color:new Color(1.00f, 1.00f, 1.00f, 0.60f))
		}
	};
	// END
	instructions = new Instruction[19];
	}
}
