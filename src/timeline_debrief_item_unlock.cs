/*
 * Defines a 41-frame animation of three named parts, "white", "item" and "glow", as a table of
 * per-frame values, a per-frame instruction list and two named start frames. In frame 0 all three
 * parts are fully transparent. From frame 1 the white part and the item appear enlarged, then
 * shrink while the white part fades, and the glow's third-vector z value falls steadily while it
 * fades. The last frame gives every value for all three parts and carries a "stop" event. getFile,
 * an override of Timeline, fills the inherited frames, instructions and labels fields in one call.
 */
using UnityEngine;

/// <summary>
/// Keeps no state of its own: everything it supplies is written into fields inherited from Timeline
/// when getFile runs.
/// </summary>
public class timeline_debrief_item_unlock : Timeline
{
	#region implemented abstract members of Timeline

	/// <summary>
	/// Creates new arrays and a new dictionary every time it runs rather than appending to existing
	/// ones. A repeated call therefore replaces the tables with identical contents. Frame indices
	/// used in instructions and labels must stay in step with the frames table built first.
	/// </summary>
	protected override void getFile ()
	{
		// Each inner array is one frame. Each entry gives a part name, three vectors and a colour,
		// and a null argument supplies no value for that component in that frame. The white alpha
		// drops 1, 0.82, 0.68 … down to 0 at frame 15, and the item scale stays half of white's
		// (1.5 and 3, then 1.41 and 2.82, ending at 1 and 2). Frames 16 to 39 list only the glow,
		// whose z value moves from -4.51 to -29.08 as its alpha falls from 0.85 to 0.05. The
		// item's colour is given only in frames 0, 1 and 40.
		frames = new FrameInTransform[][]{
			new FrameInTransform[]{
				new FrameInTransform("white",new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),new Vector3(1.5f,1.5f,1f),new Color(1f,1f,1f,0f)),
				new FrameInTransform("item",new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),new Vector3(1f,1f,1f),new Color(1f,1f,1f,0f)),
				new FrameInTransform("glow",new Vector3(0f,0f,0f),new Vector3(0f,0f,-30.74f),new Vector3(0.65f,0.65f,1f),new Color(1f,1f,1f,0f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",new Vector3(0.14f,0f,0f),new Vector3(0f,0f,0f),new Vector3(3f,3f,1f),new Color(1f,1f,1f,1f)),
				new FrameInTransform("item",new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),new Vector3(1.5f,1.5f,1f),new Color(1f,1f,1f,1f)),
				new FrameInTransform("glow",new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),new Vector3(0.65f,0.65f,1f),new Color(1f,1f,1f,1f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",new Vector3(0.21f,0f,0f),null,new Vector3(2.82f,2.82f,1f),new Color(1f,1f,1f,0.82f)),
				new FrameInTransform("item",new Vector3(-0.07f,0f,0f),null,new Vector3(1.41f,1.41f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-0.01f),null,null),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.68f,2.68f,1f),new Color(1f,1f,1f,0.68f)),
				new FrameInTransform("item",null,null,new Vector3(1.34f,1.34f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-0.02f),null,null),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.57f,2.57f,1f),new Color(1f,1f,1f,0.57f)),
				new FrameInTransform("item",null,null,new Vector3(1.29f,1.29f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-0.04f),null,null),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.48f,2.48f,1f),new Color(1f,1f,1f,0.48f)),
				new FrameInTransform("item",new Vector3(0f,0f,0f),null,new Vector3(1.24f,1.24f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-0.26f),null,new Color(1f,1f,1f,0.99f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.4f,2.4f,1f),new Color(1f,1f,1f,0.4f)),
				new FrameInTransform("item",null,null,new Vector3(1.2f,1.2f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-0.31f),null,new Color(1f,1f,1f,0.98f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.34f,2.34f,1f),new Color(1f,1f,1f,0.34f)),
				new FrameInTransform("item",null,null,new Vector3(1.17f,1.17f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-0.55f),null,null),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.28f,2.28f,1f),new Color(1f,1f,1f,0.28f)),
				new FrameInTransform("item",null,null,new Vector3(1.14f,1.14f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-0.81f),null,new Color(1f,1f,1f,0.97f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",new Vector3(0.14f,0f,0f),null,new Vector3(2.22f,2.22f,1f),new Color(1f,1f,1f,0.22f)),
				new FrameInTransform("item",null,null,new Vector3(1.11f,1.11f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-1.26f),null,new Color(1f,1f,1f,0.96f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.17f,2.17f,1f),new Color(1f,1f,1f,0.18f)),
				new FrameInTransform("item",null,null,new Vector3(1.09f,1.09f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-1.53f),null,new Color(1f,1f,1f,0.95f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.13f,2.13f,1f),new Color(1f,1f,1f,0.13f)),
				new FrameInTransform("item",null,null,new Vector3(1.07f,1.07f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-2f),null,new Color(1f,1f,1f,0.93f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.09f,2.09f,1f),new Color(1f,1f,1f,0.09f)),
				new FrameInTransform("item",null,null,new Vector3(1.05f,1.05f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-2.29f),null,new Color(1f,1f,1f,0.92f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.06f,2.06f,1f),new Color(1f,1f,1f,0.06f)),
				new FrameInTransform("item",null,null,new Vector3(1.03f,1.03f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-2.78f),null,new Color(1f,1f,1f,0.91f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",null,null,new Vector3(2.03f,2.03f,1f),new Color(1f,1f,1f,0.03f)),
				new FrameInTransform("item",null,null,new Vector3(1.01f,1.01f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-3.29f),null,new Color(1f,1f,1f,0.89f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",new Vector3(0.07f,0f,0f),null,new Vector3(2f,2f,1f),new Color(1f,1f,1f,0f)),
				new FrameInTransform("item",null,null,new Vector3(1f,1f,1f),null),
				new FrameInTransform("glow",null,new Vector3(0f,0f,-3.8f),null,new Color(1f,1f,1f,0.87f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-4.51f),null,new Color(1f,1f,1f,0.85f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-5.04f),null,new Color(1f,1f,1f,0.83f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-5.77f),null,new Color(1f,1f,1f,0.81f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-6.51f),null,new Color(1f,1f,1f,0.79f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-7.26f),null,new Color(1f,1f,1f,0.76f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-8.02f),null,new Color(1f,1f,1f,0.74f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-8.79f),null,new Color(1f,1f,1f,0.71f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-9.57f),null,new Color(1f,1f,1f,0.68f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-10.54f),null,new Color(1f,1f,1f,0.65f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-11.53f),null,new Color(1f,1f,1f,0.62f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-12.53f),null,new Color(1f,1f,1f,0.59f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-13.54f),null,new Color(1f,1f,1f,0.56f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-14.56f),null,new Color(1f,1f,1f,0.52f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-15.77f),null,new Color(1f,1f,1f,0.48f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-16.81f),null,new Color(1f,1f,1f,0.45f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-18.05f),null,new Color(1f,1f,1f,0.41f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-19.3f),null,new Color(1f,1f,1f,0.37f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-20.56f),null,new Color(1f,1f,1f,0.33f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-21.82f),null,new Color(1f,1f,1f,0.29f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-23.29f),null,new Color(1f,1f,1f,0.24f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-24.58f),null,new Color(1f,1f,1f,0.2f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-26.06f),null,new Color(1f,1f,1f,0.15f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-27.58f),null,new Color(1f,1f,1f,0.1f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("glow",null,new Vector3(0f,0f,-29.08f),null,new Color(1f,1f,1f,0.05f)),
			},
			new FrameInTransform[]{
				new FrameInTransform("white",new Vector3(0.07f,0f,0f),new Vector3(0f,0f,0f),new Vector3(2f,2f,1f),new Color(1f,1f,1f,0f)),
				new FrameInTransform("item",new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),new Vector3(1f,1f,1f),new Color(1f,1f,1f,1f)),
				new FrameInTransform("glow",new Vector3(0f,0f,0f),new Vector3(0f,0f,-30.74f),new Vector3(0.65f,0.65f,1f),new Color(1f,1f,1f,0f)),
			},
		};

		// Sized to the number of frames, 41, so every frame index from 0 to 40 has a slot. Only
		// the last slot is filled, and the rest stay null. If frames are added or removed, this
		// length and the index below must change with them.
		instructions = new Instruction[41];

		// Index 40 is the final frame. That frame sets the white part to alpha 0 at scale 2, the
		// item to alpha 1 at scale 1, and the glow back to frame 0's values, so the "stop" event
		// comes after the item is left shown on its own.
		instructions [40] = new Instruction("event", "stop");

		// Maps names to frame indices into the frames table above. Each value must be below 41 to
		// point at an existing frame.
		labels = new System.Collections.Generic.Dictionary<string, int> ();
		// Frame 0 is the frame in which white, item and glow all have alpha 0. Dictionary.Add
		// throws an ArgumentException if the same key is added twice, so each label name must be
		// unique.
		labels.Add ("hidden", 0);
		// Frame 1 is the first visible frame: all three parts at alpha 1, with white at scale 3
		// and the item at 1.5. Starting here plays frames 1 through 40 and reaches the "stop"
		// event.
		labels.Add("unlock", 1);
	}

	#endregion
}
