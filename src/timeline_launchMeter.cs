/*
 * Builds a fixed 90-frame animation table for one symbol, launchMeter_symb, by filling the frames,
 * instructions and labels members inherited from Timeline. Frames 0 to 63 slide the symbol in
 * along x from -352.73 to 0, overshoot, bounce and settle. Frames 64 to 68 are empty. Frames 69 to
 * 89 push it right to 28 and then sweep it off to the left. An event at frame 63 marks the end of
 * the entry and one at frame 89 marks the end of the exit, while the two labels name the frame
 * where each run starts.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A Timeline subclass that adds no behaviour of its own: everything it contributes is the data
/// that getFile writes into the inherited members.
/// </summary>
public class timeline_launchMeter : Timeline
{
	#region implemented abstract members of Timeline
	/// <summary>
	/// Assigns a new frames array, a new instructions array and a new labels dictionary on every
	/// call, replacing whatever was there before. Because the dictionary is recreated first,
	/// calling this more than once never makes Dictionary.Add throw on a duplicate key. The three
	/// structures share one index space, so frame numbers used in instructions and labels must
	/// match positions in frames.
	/// </summary>
	protected override void getFile ()
	{
		// Each outer element is one frame, holding the symbol entries for that frame, and the
		// trailing //N comment names the index of the entry just above it. The entry run moves the
		// first vector's x by 7.84 per frame: -352.73 plus 45 steps of 7.84 is about 0, reached at
		// frame 45. The symbol then overshoots to 16.8 at frame 53, dips to -4.2 at frame 58,
		// rises to 3.5 at frame 61 and rests at 0 from frame 63. During that bounce the second
		// vector's z stays between -0.32 and 0.32. Frames 0, 1, 63, 69 and 89 pass all five
		// constructor arguments, while the rest pass only one or two vectors. Frames 64 to 68 are
		// empty arrays. The exit run eases out to 28 at frame 79, with gaps shrinking from 10.01
		// to 0.14. It then accelerates left, with gaps growing from 1.61 to 135.17, reaching
		// -365.33 at frame 89 while y drops to -9.8 and z rises to 2.79.
		this.frames = new FrameInTransform[][] {
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-352.73f,0f,0f),
					new Vector3 (0f,0f,0f),
					new Vector3 (1f,1f,1f),
					new Color (1f,1f,1f,1f))
			},
			//0
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-344.89f,0f,0f),
					new Vector3 (0f,0f,0f),
					new Vector3 (1f,1f,1f),
					new Color (1f,1f,1f,1f))
			},
			//1
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-337.05f,0f,0f))
			},
			//2
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-329.21f,0f,0f))
			},
			//3
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-321.37f,0f,0f))
			},
			//4
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-313.53f,0f,0f))
			},
			//5
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-305.69f,0f,0f))
			},
			//6
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-297.85f,0f,0f))
			},
			//7
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-290.01f,0f,0f))
			},
			//8
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-282.17f,0f,0f))
			},
			//9
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-274.33f,0f,0f))
			},
			//10
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-266.49f,0f,0f))
			},
			//11
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-258.65f,0f,0f))
			},
			//12
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-250.81f,0f,0f))
			},
			//13
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-242.97f,0f,0f))
			},
			//14
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-235.13f,0f,0f))
			},
			//15
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-227.29f,0f,0f))
			},
			//16
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-219.45f,0f,0f))
			},
			//17
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-211.61f,0f,0f))
			},
			//18
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-203.77f,0f,0f))
			},
			//19
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-195.93f,0f,0f))
			},
			//20
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-188.09f,0f,0f))
			},
			//21
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-180.25f,0f,0f))
			},
			//22
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-172.48f,0f,0f))
			},
			//23
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-164.57f,0f,0f))
			},
			//24
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-156.8f,0f,0f))
			},
			//25
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-148.96f,0f,0f))
			},
			//26
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-141.12f,0f,0f))
			},
			//27
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-133.28f,0f,0f))
			},
			//28
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-125.44f,0f,0f))
			},
			//29
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-117.6f,0f,0f))
			},
			//30
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-109.76f,0f,0f))
			},
			//31
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-101.92f,0f,0f))
			},
			//32
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-94.08f,0f,0f))
			},
			//33
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-86.24f,0f,0f))
			},
			//34
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-78.4f,0f,0f))
			},
			//35
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-70.56f,0f,0f))
			},
			//36
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-62.72f,0f,0f))
			},
			//37
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-54.88f,0f,0f))
			},
			//38
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-47.04f,0f,0f))
			},
			//39
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-39.2f,0f,0f))
			},
			//40
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-31.36f,0f,0f))
			},
			//41
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-23.52f,0f,0f))
			},
			//42
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-15.68f,0f,0f))
			},
			//43
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-7.84f,0f,0f))
			},
			//44
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (0f,0f,0f))
			},
			//45
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (5.67f,0f,0f),
					new Vector3(0f,0f,-0.03f))
			},
			//46
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (9.45f,0f,0f),
					new Vector3(0f,0f,-0.04f))
			},
			//47
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (12.04f,0f,0f),
					new Vector3(0f,0f,-0.06f))
			},
			//48
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (13.93f,0f,0f),
					new Vector3(0f,0f,-0.25f))
			},
			//49
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (15.26f,0f,0f),
					new Vector3(0f,0f,-0.26f))
			},
			//50
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (16.17f,0f,0f))
			},
			//51
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (16.66f,0f,0f),
					new Vector3(0f,0f,-0.27f))
			},
			//52
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (16.8f,0f,0f),
					new Vector3(0f,0f,-0.32f))
			},
			//53
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (16.24f,0f,0f),
					new Vector3(0f,0f,-0.26f))
			},
			//54
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (14.35f,0f,0f),
					new Vector3(0f,0f,-0.06f))
			},
			//55
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (10.78f,0f,0f),
					new Vector3(0f,0f,-0.03f))
			},
			//56
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (5.04f,0f,0f),
					new Vector3(0f,0f,0.01f))
			},
			//57
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-4.2f,0f,0f),
					new Vector3(0f,0f,0.32f))
			},
			//58
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-3.36f,0f,0f),
					new Vector3(0f,0f,0.06f))
			},
			//59
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-0.77f,0f,0f),
					new Vector3(0f,0f,0.04f))
			},
			//60
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (3.5f,0f,0f),
					new Vector3(0f,0f,0f))
			},
			//61
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (1.75f,0f,0f))
			},
			//62
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (0f,0f,0f),
					new Vector3 (0f,0f,0f),
					new Vector3 (1f,1f,1f),
					new Color (1f,1f,1f,1f))
			},
			//63
			new FrameInTransform[] {},
			//64
			new FrameInTransform[] {},
			//65
			new FrameInTransform[] {},
			//66
			new FrameInTransform[] {},
			//67
			new FrameInTransform[] {},
			//68
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (0f,0f,0f),
					new Vector3 (0f,0f,0f),
					new Vector3 (1f,1f,1f),
					new Color (1f,1f,1f,1f))
			},
			//69
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (10.01f,0f,0f))
			},
			//70
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (15.68f,0f,0f))
			},
			//71
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (19.53f,0f,0f))
			},
			//72
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (22.26f,0f,0f))
			},
			//73
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (24.29f,0f,0f))
			},
			//74
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (25.76f,0f,0f))
			},
			//75
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (26.81f,0f,0f))
			},
			//76
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (27.51f,0f,0f))
			},
			//77
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (27.86f,0f,0f))
			},
			//78
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (28f,0f,0f))
			},
			//79
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (26.39f,-0.07f,0f),
					new Vector3 (0f,0f,0f))
			},
			//80
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (21.21f,-0.14f,0f),
					new Vector3 (0f,0f,0.01f))
			},
			//81
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (11.62f,-0.42f,0f),
					new Vector3 (0f,0f,0.03f))
			},
			//82
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-3.15f,-0.77f,0f),
					new Vector3 (0f,0f,0.06f))
			},
			//83
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-24.29f,-1.33f,0f),
					new Vector3 (0f,0f,0.28f))
			},
			//84
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-53.55f,-2.03f,0f),
					new Vector3 (0f,0f,0.52f))
			},
			//85
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-93.66f,-3.01f,0f),
					new Vector3 (0f,0f,0.78f))
			},
			//86
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-149.24f,-4.41f,0f),
					new Vector3 (0f,0f,1.25f))
			},
			//87
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-230.16f,-6.44f,0f),
					new Vector3 (0f,0f,1.77f))
			},
			//88
			new FrameInTransform[] {
				new FrameInTransform (
					"launchMeter_symb",
					new Vector3 (-365.33f,-9.8f,0f),
					new Vector3 (0f,0f,2.79f),
					new Vector3 (1f,1f,1f),
					new Color (1f,1f,1f,1f))
			},
			//89
		};
		// Sized 90 to match frames.Length, so instructions[i] lines up with frames[i]. Only slots
		// 63 and 89 are filled; the rest stay null. Adding or removing frames means resizing this
		// array and moving the indices below with them.
		instructions = new Instruction[90];
		// Frame 63 is where the entry animation lands at x 0 with zero rotation and the full
		// five-argument form, so the "stop" event is placed on the settled pose. It sits just
		// before the empty frames 64 to 68.
		instructions[63] = new Instruction ("event", "stop");
		// Frame 89 is the last index and the farthest-left, most-rotated pose of the exit run, so
		// the "hidden" event coincides with the end of the table.
		instructions[89] = new Instruction ("event", "hidden");
		// Maps a name to an index into frames. A fresh instance per call keeps the Add calls below
		// from colliding with keys left by an earlier call.
		labels = new Dictionary<string, int> ();
		// "show" points at frame 1, at x -344.89, not at frame 0, at -352.73. A run started by
		// this label therefore skips the first 7.84 step of the slide-in and still reaches the
		// stop event at frame 63.
		labels.Add ("show",1);
		// "hide" points at frame 69, the first frame after the empty gap. That frame restates the
		// settled pose at the origin in full form, so the exit starts from where the entry stopped
		// and runs to the hidden event at frame 89.
		labels.Add ("hide",69);
	}
	#endregion

	/// <summary>
	/// Adds no setup of its own; the table exists only after getFile has run.
	/// </summary>
	public timeline_launchMeter ()
	{
	}
}
