using UnityEngine;

/// <summary>
/// Supplies one character's animation data to the Timeline base by overriding getFile, which fills
/// the inherited frames, instructions and labels tables with nine keyframes and one name per
/// keyframe.
/// </summary>
public class timeline_mainChar : Timeline {

	/// <summary>
	/// Adds no setup of its own; all construction work is left to the Timeline base constructor.
	/// </summary>
	public timeline_mainChar() : base() {}
	/// <summary>
	/// Each call replaces the three tables with fresh objects, so any edits made to them before the
	/// call are discarded.
	/// </summary>
	protected override void getFile() { 
	// The outer index is the keyframe index that labels points to, and each inner array sets
	// "sword", "boot1" and "boot2" in that order with a position, a rotation, a scale and a
	// colour. Only the z rotation is ever nonzero, and colour differs only in alpha. For example,
	// at index 6 both boots have alpha 0 while the sword stays at alpha 1, and at index 7 all
	// three parts have alpha 0.
	frames = new FrameInTransform[][]{
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(-23.1f, 47.95f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(-27.02f, -20.02f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot2", new Vector3(0.84f, -32.34f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(18.41f, -45.64f, 0f), new Vector3(0f, 0f, -9.99f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(38.29f, -23.17f, 0f), new Vector3(0f, 0f, 117.75f), new Vector3(0.88f, 0.88f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot2", new Vector3(46.62f, -9.52f, 0f), new Vector3(0f, 0f, 109.47f), new Vector3(0.9f, 0.9f, 1f), new Color(0f, 0f, 0f, 1f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(-28.21f, 53.83f, 0f), new Vector3(0f, 0f, -129.06f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(-19.46f, -29.12f, 0f), new Vector3(0f, 0f, 28.79f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot2", new Vector3(-1.75f, -31.99f, 0f), new Vector3(0f, 0f, -27.83f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(-2.38f, -44.73f, 0f), new Vector3(0f, 0f, -84.79f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(-31.78f, -17.29f, 0f), new Vector3(0f, 0f, -39.65f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot2", new Vector3(24.22f, -38.57f, 0f), new Vector3(0f, 0f, 61.13f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(49.56f, 36.26f, 0f), new Vector3(0f, 0f, 129.52f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(37.94f, -25.2f, 0f), new Vector3(0f, 0f, 119.78f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot2", new Vector3(50.26f, 2.52f, 0f), new Vector3(0f, 0f, 124.58f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(-54.18f, 66.5f, 0f), new Vector3(0f, 0f, 173.36f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(-24.71f, -26.67f, 0f), new Vector3(0f, 0f, -0.04f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot2", new Vector3(0.77f, -32.27f, 0f), new Vector3(0f, 0f, -21.07f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(-42f, 47.95f, 0f), new Vector3(0f, 0f, 14.19f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(-36.54f, -41.23f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 0f)),
			new FrameInTransform("boot2", new Vector3(32.62f, -42.56f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 0f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(-42f, 47.95f, 0f), new Vector3(0f, 0f, 14.19f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 0f)),
			new FrameInTransform("boot1", new Vector3(-36.54f, -41.23f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 0f)),
			new FrameInTransform("boot2", new Vector3(32.62f, -42.56f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 0f))
		},
		new FrameInTransform[]{
			new FrameInTransform("sword", new Vector3(-81.55f, -8.05f, 0f), new Vector3(0f, 0f, -50.53f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f)),
			new FrameInTransform("boot1", new Vector3(-36.54f, -41.23f, 0f), new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 0f)),
			new FrameInTransform("boot2", new Vector3(64.54f, 11.97f, 0f), new Vector3(0f, 0f, 145.03f), new Vector3(1f, 1f, 1f), new Color(0f, 0f, 0f, 1f))
		}
	};

		// The size matches the nine keyframes, one slot per frame index, but no slot is assigned
		// here, so every entry keeps its default value.
		instructions = new Instruction[9];

		// Maps each name to a row of frames, so a name must point to an index below frames.Length
		// (currently 0 to 8). Dictionary.Add throws on a repeated name, so each label must be
		// unique.
		labels = new System.Collections.Generic.Dictionary<string, int>();
		// The prepare and attack pairs take indices 0 to 5 in turn, so prepare2 is 2 and attack2
		// is 3.
		labels.Add("prepare1", 0);
		labels.Add("attack1", 1);
		labels.Add("prepare2", 2);
		labels.Add("attack2", 3);
		labels.Add("prepare3", 4);
		labels.Add("attack3", 5);
		// "rocket" is the first row where both boots have alpha 0.
		labels.Add("rocket", 6);
		// "die" points to the only row where every part, the sword included, has alpha 0.
		labels.Add("die", 7);
		// In "crash", boot1 stays at alpha 0 while the sword and boot2 are back at alpha 1 with
		// new positions and rotations.
		labels.Add("crash", 8);
	}
}
