/*
 * Supplies the keyframe data for one object named "paper" as a Timeline subclass: a jagged array
 * of 71 frames of transforms, a matching 71-slot instruction array, and two named entry points. In
 * the "show" segment, which starts at frame 1, x falls from 1363.32 to 479.11 while the z rotation
 * swings and damps to zero and the uniform scale shrinks from 1.58 to 1.0. Frames 10 to 13 are
 * empty. In the "hide" segment, which starts at frame 14, y rises from -267 to 584.21 in growing
 * steps. All three fields are inherited and are filled together in getFile.
 */
using UnityEngine;

/// <summary>
/// Holds no fields of its own; its behaviour is entirely the data that getFile writes into the
/// inherited frames, instructions and labels fields.
/// </summary>
public class timeline_story_paper  : Timeline {

	/// <summary>
	/// Adds nothing beyond the base constructor, so whatever setup Timeline performs runs with no
	/// extra state from this class.
	/// </summary>
	public timeline_story_paper() : base() {}

	/// <summary>
	/// Rebuilds all three inherited fields from literals on every call, replacing any earlier
	/// arrays and dictionary rather than appending to them. Frame count, instruction count and
	/// label targets must stay consistent: inserting or removing a frame shifts every later index,
	/// including the hide label's 14.
	/// </summary>
	protected override void getFile()
	{
		// The outer index is the frame number and each inner array lists that frame's entries;
		// every non-empty frame here has exactly one entry, keyed "paper". Frames 0, 1 and 14 give
		// position, rotation, scale and colour; frames 2 to 8 pass null for colour, frame 9 also
		// for scale, and frames 15 to 70 give position only. Show eases out: x drops 382.01 from
		// frame 1 to 2, then 194.2, and only 4.75 from 8 to 9. Hide eases in: y rises 0.45 from
		// frame 14 to 15 but 33.75 from 69 to 70.
		frames = new FrameInTransform[][] {
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(1351.320f, -247.000f, 0.000f), new Vector3(0.000f, 0.000f, -0.010f), new Vector3(1.580f, 1.580f, 1.000f), new Color(1.000f, 1.000f, 1.000f, 1.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(1363.320f, -265.000f, 0.000f), new Vector3(0.000f, 0.000f, -0.010f), new Vector3(1.580f, 1.580f, 1.000f), new Color(1.000f, 1.000f, 1.000f, 1.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(981.310f, -265.850f, 0.000f), new Vector3(0.000f, 0.000f, 48.900f), new Vector3(1.320f, 1.320f, 1.000f), null),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(787.110f, -266.300f, 0.000f), new Vector3(0.000f, 0.000f, -109.070f), new Vector3(1.200f, 1.200f, 1.000f), null),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(665.210f, -266.600f, 0.000f), new Vector3(0.000f, 0.000f, 151.450f), new Vector3(1.120f, 1.120f, 1.000f), null),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(584.860f, -266.750f, 0.000f), new Vector3(0.000f, 0.000f, 86.210f), new Vector3(1.070f, 1.070f, 1.000f), null),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(532.460f, -266.900f, 0.000f), new Vector3(0.000f, 0.000f, 43.380f), new Vector3(1.030f, 1.030f, 1.000f), null),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(500.410f, -266.950f, 0.000f), new Vector3(0.000f, 0.000f, 17.290f), new Vector3(1.010f, 1.010f, 1.000f), null),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(483.860f, -267.000f, 0.000f), new Vector3(0.000f, 0.000f, 3.780f), new Vector3(1.000f, 1.000f, 1.000f), null),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(479.110f, -267.000f, 0.000f), new Vector3(0.000f, 0.000f, 0.000f), null, null),
			},
			new FrameInTransform[] {
			},
			new FrameInTransform[] {
			},
			new FrameInTransform[] {
			},
			new FrameInTransform[] {
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(479.110f, -267.000f, 0.000f), new Vector3(0.000f, 0.000f, 0.000f), new Vector3(1.000f, 1.000f, 1.000f), new Color(1.000f, 1.000f, 1.000f, 1.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(479.110f, -266.550f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(479.110f, -265.300f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(479.060f, -263.250f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(479.010f, -260.450f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(479.010f, -257.000f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.960f, -252.900f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.910f, -248.150f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.810f, -242.850f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.760f, -237.000f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.660f, -230.600f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.610f, -223.700f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.510f, -216.250f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.410f, -208.350f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.310f, -200.000f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.210f, -191.150f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.110f, -181.900f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(478.010f, -172.200f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(477.860f, -162.050f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(477.760f, -151.450f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(477.610f, -140.450f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(477.510f, -129.050f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(477.360f, -117.200f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(477.210f, -104.950f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(477.060f, -92.300f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(476.910f, -79.250f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(476.760f, -65.750f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(476.560f, -51.900f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(476.410f, -37.600f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(476.260f, -22.850f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(476.060f, -7.750f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(475.860f, 7.850f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(475.710f, 23.850f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(475.510f, 40.300f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(475.310f, 57.150f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(475.110f, 74.500f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(474.910f, 92.350f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(474.660f, 110.650f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(474.460f, 129.400f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(474.210f, 148.700f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(474.010f, 168.500f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(473.760f, 188.900f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(473.510f, 209.850f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(473.260f, 231.350f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(473.010f, 253.500f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(472.710f, 276.250f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(472.460f, 299.750f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(472.160f, 323.900f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(471.860f, 348.910f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(471.560f, 374.660f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(471.260f, 401.310f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(470.960f, 428.910f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(470.610f, 457.510f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(470.260f, 487.210f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(469.910f, 518.160f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(469.510f, 550.460f, 0.000f)),
			},
			new FrameInTransform[] {
				new FrameInTransform("paper", new Vector3(469.110f, 584.210f, 0.000f)),
			},
		};

		// Sized to 71, the same as the number of frames above, so each frame index from 0 to 70
		// has a slot; no element is assigned here, so every slot keeps its default value.
		instructions = new Instruction[71];

		// Maps a label name to the frame index where that segment begins.
		labels = new System.Collections.Generic.Dictionary<string, int>();
		// Starts at 1, not 0, so frame 0 (x 1351.32, y -247) lies before the show segment; frames
		// 1 to 9 carry the object in to rest at x 479.11, y -267. Dictionary.Add throws on a
		// duplicate key, so each label name can be added only once.
		labels.Add("show", 1);
		// Frame 14 repeats the resting position of frame 9 but with explicit scale 1 and white
		// colour, so the hide motion starts from a fully specified state after the four empty
		// frames 10 to 13; over frames 14 to 70 x also drifts from 479.11 to 469.11.
		labels.Add("hide", 14);
	
	}

}
