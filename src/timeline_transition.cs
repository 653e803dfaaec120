/*
 * Builds a 48-frame keyframe table for five objects, plus cues and a label, in fields inherited
 * from Timeline. In frames 0 to 7 the rails move toward each other along x. In frames 8 to 16 the
 * rails' y and bottomPannel's y climb, topPannel's y falls and dark_bg's alpha goes from 0 to 1.
 * Frames 17 to 25 dip from that pose and return, frames 28 and 34 restate it in full, and frames
 * 36 to 43 push the rails out and return the panels and alpha to their frame 0 values. Frames 2,
 * 28 and 34 carry instructions, and "show" labels frame 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds no state of its own and has one member, the getFile override. Every keyframe value below
/// is a float literal, so changing the motion means editing these numbers by hand and keeping
/// neighbouring frames consistent.
/// </summary>
public class timeline_transition : Timeline {
	
	/// <summary>
	/// Assigns a new frames array, a new instructions array and a new labels dictionary to the
	/// inherited fields, so a repeat call replaces the table instead of adding to it. Each
	/// FrameInTransform entry takes an object name, three Nullable&lt;Vector3&gt; values and a
	/// Nullable&lt;Color&gt;; below they are called the first, second and third vector and the
	/// Color. An empty Nullable (HasValue false) passes no value for that slot, and many frames
	/// pass a value only in the slots that change.
	/// </summary>
	protected override void getFile () {
		// The outer array has 48 rows, one per frame index 0 to 47. Every row is assigned below,
		// some as zero-length arrays, so no row is left null.
		frames = new FrameInTransform[48][];
		// Frame 0 lists all five objects with every slot filled, giving a complete starting pose.
		// Frames 1 and 2 repeat this full form, and most later frames fill in only some slots.
		frames[0]=new FrameInTransform[5];
		// bottomPannel starts at y -1272.3047, and frame 43 sets this same y again, so the
		// sequence ends where it began for this object. Its x, 689.0467, is the same in every
		// frame that lists it.
		frames[0][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1272.3047f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// topPannel starts at y 389.6433, the value frame 43 restores, and its x stays 671.8649 in
		// every listed frame. Both panels and both rails share the third vector (1.1575, 1.1575,
		// 1), while dark_bg uses (1, 1, 1).
		frames[0][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,389.6433f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// leftRail is the only object whose second vector is not all zero: its z is -180, and
		// frames 28 and 34 keep that value when they restate the full pose. Its start x, -38.8365,
		// is 216.0504 below the x it settles at in frame 7.
		frames[0][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(-38.8365f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,-180.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// rightRail starts at x 1402.5171 and shares leftRail's y of -438.7747, which neither rail
		// changes until frame 8.
		frames[0][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1402.5171f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// dark_bg starts with Color alpha 0 and its own first vector (-1.562, 1.775, 0). No later
		// frame passes a first vector for it except the full-pose frames 28 and 34, which repeat
		// the same one.
		frames[0][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(-1.562f,1.775f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.0f,1.0f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.0f)));
		// Frame 1 is the index the "show" label points at. It repeats frame 0 except for the two
		// rail x values, and the panels and dark_bg are restated unchanged.
		frames[1]=new FrameInTransform[5];
		// bottomPannel and topPannel in frames 1 and 2 repeat frame 0 exactly, so the panels hold
		// their values while the rails move.
		frames[1][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1272.3047f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[1][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,389.6433f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// leftRail x steps 57.2963, from -38.8365 to 18.4598. Later steps shrink to 48.4924,
		// 39.6885, 30.8846, 22.0808, 13.2058 and 4.402, so each step is smaller than the last
		// until it reaches 177.2139 in frame 7.
		frames[1][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(18.4598f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,-180.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// rightRail x moves the other way, down by 58.6453 to 1343.8718, and its steps shrink at
		// nearly the same rate as leftRail's.
		frames[1][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1343.8718f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[1][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(-1.562f,1.775f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.0f,1.0f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.0f)));
		// Frame 2 is the last frame with every slot filled before frame 28, and it also carries
		// the first sound instruction.
		frames[2]=new FrameInTransform[5];
		frames[2][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1272.3047f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[2][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,389.6433f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// leftRail reaches x 66.9522 and rightRail reaches 1294.3145, and the y of both is
		// unchanged at -438.7747.
		frames[2][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(66.9522f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,-180.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[2][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1294.3145f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[2][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(-1.562f,1.775f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.0f,1.0f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.0f)));
		// Frames 3 to 7 list just the two rails and pass only the first vector; the second vector,
		// third vector and Color are empty Nullables. The panels and dark_bg get no entry at all
		// in these rows.
		frames[3]=new FrameInTransform[2];
		// Worked step: 106.6407 - 66.9522 = 39.6885 for leftRail, and 1294.3145 - 1253.7029 =
		// 40.6116 for rightRail.
		frames[3][0] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(106.6407f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[3][1] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1253.7029f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[4]=new FrameInTransform[2];
		// Frame 4 steps are 30.8846 for leftRail and 31.5236 for rightRail, each about 9 smaller
		// than the frame 3 steps.
		frames[4][0] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(137.5253f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[4][1] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1222.1793f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[5]=new FrameInTransform[2];
		// Frame 5 steps: 22.0808 for leftRail and 22.5777 for rightRail.
		frames[5][0] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(159.6061f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[5][1] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1199.6016f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[6]=new FrameInTransform[2];
		// Frame 6 steps: 13.2058 for leftRail and 13.4899 for rightRail.
		frames[6][0] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(172.8119f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[6][1] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1186.1117f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Frame 7 ends the horizontal phase. leftRail is at x 177.2139 after 216.0504 in total
		// from frame 0, and rightRail is at 1181.5677 after 220.9494. Every later frame that lists
		// rightRail keeps its x at 1181.5677 until frame 36.
		frames[7]=new FrameInTransform[2];
		frames[7][0] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2139f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[7][1] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,-438.7747f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Frames 8 to 16 list all five objects again, but each entry passes only one slot: the
		// first vector for the panels and rails, and the Color for dark_bg. In this vertical phase
		// the panel step sizes grow each frame, while the rail steps stay near even.
		frames[8]=new FrameInTransform[5];
		// bottomPannel y climbs from -1272.3047 by 4.3309 here. Its steps grow to 248.781 in frame
		// 16, summing to 678.8938 and reaching -593.4109.
		frames[8][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1267.9738f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// topPannel y drops by 3.195 to 386.4483. By frame 16 it has fallen 509.4899 in total to
		// -119.8466, and its last step is 186.7278.
		frames[8][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,386.4483f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// leftRail x here is 177.2849, 0.071 off the 177.2139 of frame 7. Frames 16, 21 and 25 use
		// 177.2139, and the rest of frames 8 to 25 use 177.2849. Its y rises by about 97.9 per
		// frame, reaching 442.1827 at frame 16.
		frames[8][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,-340.8669f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// rightRail y rises 98.6178 here and averages about 98.6 per frame up to 448.6436, so the
		// rails finish 6.4609 apart in y.
		frames[8][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,-340.1569f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// dark_bg passes only a Color from here to frame 25. Alpha 0.0117 is the first step of a
		// rise to 1.0 at frame 16, with increments growing from 0.0117 to 0.2109.
		frames[8][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.0117f)));
		frames[9]=new FrameInTransform[5];
		frames[9][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1254.5549f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[9][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,376.3665f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[9][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,-243.0301f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[9][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,-241.5391f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Alpha 0.0508 is 0.0391 above the frame 8 value.
		frames[9][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.0508f)));
		frames[10]=new FrameInTransform[5];
		// bottomPannel's step here is 23.3587, after 4.3309 and 13.4189, and each step through
		// frame 16 is larger than the one before.
		frames[10][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1231.1962f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[10][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,358.9007f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[10][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,-145.1223f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[10][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,-142.9923f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[10][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.1094f)));
		frames[11]=new FrameInTransform[5];
		frames[11][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1196.2646f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[11][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,332.631f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[11][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,-47.2144f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[11][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,-44.3745f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Alpha increments so far are 0.0117, 0.0391, 0.0586 and 0.0898, and each frame adds more
		// than the one before.
		frames[11][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.1992f)));
		frames[12]=new FrameInTransform[5];
		frames[12][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1146.9202f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[12][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,295.5694f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// At frame 12 leftRail y has crossed zero to 50.6224 and rightRail is at 54.2433, so the
		// rails' gap in y has grown from 0 at frame 7 to 3.6209.
		frames[12][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,50.6224f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[12][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,54.2433f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[12][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.3086f)));
		frames[13]=new FrameInTransform[5];
		frames[13][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1078.619f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[13][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,244.3791f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[13][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,148.5302f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[13][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,152.8612f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Alpha is still below 0.5 at frame 13, and frame 14 takes it to 0.6055.
		frames[13][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.4453f)));
		frames[14]=new FrameInTransform[5];
		frames[14][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-983.1252f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[14][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,172.6699f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[14][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,246.438f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[14][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,251.408f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[14][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.6055f)));
		frames[15]=new FrameInTransform[5];
		// bottomPannel's frame 15 step is 140.9333, and frame 16 adds 248.781. Together these two
		// steps are over half of its 678.8938 rise.
		frames[15][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-842.1919f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[15][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,66.8812f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[15][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,344.2749f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[15][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,350.0258f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[15][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.7891f)));
		// Frame 16 ends the vertical phase. Its panel, rail and alpha values are repeated exactly
		// in frames 25, 28 and 34, so changing this pose means changing all four frames.
		frames[16]=new FrameInTransform[5];
		frames[16][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-593.4109f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[16][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-119.8466f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[16][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2139f,442.1827f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[16][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,448.6436f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Alpha reaches 1.0 here, up 0.2109 from frame 15.
		frames[16][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// Frames 17 to 25 move every object away from the frame 16 pose and back. bottomPannel's y
		// and the rails' y go down, topPannel's y goes up and alpha falls, each turning at frame
		// 21 and returning to the frame 16 values at frame 25.
		frames[17]=new FrameInTransform[5];
		// bottomPannel drops 19.5957 in this first step from -593.4109. The drops then shrink to
		// 7.2419, 3.692, 1.846 and 0.497.
		frames[17][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-613.0066f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// topPannel rises 19.5958 here, from -119.8466 to -100.2508, nearly matching
		// bottomPannel's first step.
		frames[17][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-100.2508f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// leftRail y falls by about 7.9 per frame, from 442.1827 to 402.6362 at frame 21, which is
		// close to an even slope.
		frames[17][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,434.3018f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// rightRail y falls about 9.2 per frame, covering 46.0074 to meet leftRail at 402.6362 in
		// frame 21.
		frames[17][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,439.4137f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Alpha falls from 1.0 to 0.8203 here, the largest drop of this dip, and the drops then
		// shrink to 0.0195 at frame 21.
		frames[17][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.8203f)));
		frames[18]=new FrameInTransform[5];
		// In the second step of the dip, bottomPannel goes down 7.2419 and topPannel goes up
		// 7.1709.
		frames[18][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-620.2485f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[18][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-93.0799f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[18][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,426.3499f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[18][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,430.2548f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[18][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.6797f)));
		frames[19]=new FrameInTransform[5];
		frames[19][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-623.9405f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[19][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-89.3879f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[19][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,418.469f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[19][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,421.0249f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[19][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.5781f)));
		frames[20]=new FrameInTransform[5];
		frames[20][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-625.7865f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[20][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-87.5419f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[20][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,410.5171f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[20][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,411.866f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[20][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.5195f)));
		// Frame 21 is the turning point. bottomPannel is at its lowest y, -626.2835, which is
		// 32.8726 below the frame 16 value. topPannel is at its highest, -87.045, which is 32.8016
		// above, and alpha is at its minimum of 0.5.
		frames[21]=new FrameInTransform[5];
		frames[21][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-626.2835f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[21][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-87.045f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// leftRail x here is 177.2139 rather than 177.2849, and both rails share y 402.6362 in
		// this frame only.
		frames[21][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2139f,402.6362f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[21][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,402.6362f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[21][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.5f)));
		// Frames 22 to 25 reverse the dip with growing steps: bottomPannel y rises 2.059, 6.1769,
		// 10.2239 and 14.4128.
		frames[22]=new FrameInTransform[5];
		frames[22][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-624.2245f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[22][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-89.1039f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// leftRail y climbs about 9.8 to 9.9 per frame on the way back, going from 402.6362 to
		// 442.1827 over four frames.
		frames[22][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,412.434f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[22][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,414.067f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Alpha climbs 0.0313, then 0.0937, 0.1563 and 0.2187, back to 1.0.
		frames[22][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.5313f)));
		frames[23]=new FrameInTransform[5];
		frames[23][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-618.0476f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[23][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-95.2809f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[23][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,422.3029f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[23][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,425.5689f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[23][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.625f)));
		frames[24]=new FrameInTransform[5];
		frames[24][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-607.8237f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[24][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-105.5047f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[24][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2849f,432.2428f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[24][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,437.0707f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[24][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.7813f)));
		// Frame 25 lands exactly on the frame 16 values, closing the dip, and leftRail's x returns
		// to 177.2139 here.
		frames[25]=new FrameInTransform[5];
		frames[25][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-593.4109f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[25][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-119.8466f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[25][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2139f,442.1827f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[25][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,448.6436f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[25][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// Frames 26 and 27 are zero-length rows: they are non-null but hold no entries, and they
		// have no instruction.
		frames[26]=new FrameInTransform[0];
		frames[27]=new FrameInTransform[0];
		// Frame 28 restates the full pose with every slot filled for all five objects. The panel
		// and rail first vectors equal frame 25's, and their second vectors, third vectors and
		// opaque white Colors equal frame 0's. This frame also carries the "transit" event
		// instruction.
		frames[28]=new FrameInTransform[5];
		frames[28][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-593.4109f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[28][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-119.8466f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[28][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2139f,442.1827f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,-180.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[28][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,448.6436f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// dark_bg's first vector is the same (-1.562, 1.775, 0) as in frame 0, and only its alpha
		// differs from frame 0: 1 here, 0 there.
		frames[28][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(-1.562f,1.775f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.0f,1.0f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// Frames 29 to 33 are five zero-length rows, so no entry and no instruction falls between
		// frame 28 and frame 34.
		frames[29]=new FrameInTransform[0];
		frames[30]=new FrameInTransform[0];
		frames[31]=new FrameInTransform[0];
		frames[32]=new FrameInTransform[0];
		frames[33]=new FrameInTransform[0];
		// Frame 34 repeats frame 28 value for value and carries the second sound instruction. It
		// is the last full pose before frames 36 to 43 change the values again.
		frames[34]=new FrameInTransform[5];
		frames[34][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-593.4109f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[34][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-119.8466f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[34][2] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(177.2139f,442.1827f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,-180.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[34][3] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1181.5677f,448.6436f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.1575f,1.1575f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		frames[34][4] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(-1.562f,1.775f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(0.0f,0.0f,0.0f)), new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1.0f,1.0f,1.0f)), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,1.0f)));
		// Frame 35 is a zero-length row.
		frames[35]=new FrameInTransform[0];
		// Frame 36 lists only the rails and moves them in one frame while keeping their frame 16 y
		// values. leftRail x goes from 177.2139 to -69.9342, a move of 247.1481, and rightRail
		// goes from 1181.5677 to 1428.6448, a move of 247.0771. Both end farther out than their
		// frame 0 x values of -38.8365 and 1402.5171, and no later frame lists them.
		frames[36]=new FrameInTransform[2];
		frames[36][0] = new FrameInTransform("leftRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(-69.9342f,442.1827f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[36][1] = new FrameInTransform("rightRail", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(1428.6448f,448.6436f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Frames 37 to 43 list three objects, the panels and dark_bg, each with a single slot. The
		// rails get no entry, so their last listed values are frame 36's.
		frames[37]=new FrameInTransform[3];
		// bottomPannel y falls 5.8219 here. The falls grow to 19.1698, 36.0675, 58.7163, 92.2279,
		// 151.0152 and 315.8752, summing to 678.8938, the same distance it rose in frames 8 to 16.
		frames[37][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-599.2328f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// topPannel y rises 3.905 here, then by 13.4188, 25.9857, 43.0255, 68.6562, 113.7406 and
		// 240.7581, covering 509.4899 back to 389.6433.
		frames[37][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-115.9416f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// Alpha falls by about one seventh per frame, in alternating steps of 0.1445 and about
		// 0.1407, so seven frames take it from 1 to 0 at frame 43.
		frames[37][2] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.8555f)));
		frames[38]=new FrameInTransform[3];
		frames[38][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-618.4026f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		// topPannel rises 13.4188 here while bottomPannel falls 19.1698, and the two panels' steps
		// differ in every frame of this phase.
		frames[38][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-102.5228f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[38][2] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.7148f)));
		frames[39]=new FrameInTransform[3];
		frames[39][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-654.4701f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[39][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-76.5371f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[39][2] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.5703f)));
		frames[40]=new FrameInTransform[3];
		frames[40][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-713.1864f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[40][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,-33.5116f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[40][2] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.4297f)));
		frames[41]=new FrameInTransform[3];
		frames[41][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-805.4143f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[41][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,35.1446f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[41][2] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.2852f)));
		// In the second-to-last step, bottomPannel falls 151.0152 and topPannel rises 113.7406,
		// with alpha at 0.1445.
		frames[42]=new FrameInTransform[3];
		frames[42][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-956.4295f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[42][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,148.8852f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[42][2] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.1445f)));
		// Frame 43 sets bottomPannel y to -1272.3047, topPannel y to 389.6433 and alpha to 0, all
		// the same as frame 0. The rails have no entry here, and their last listed values, from
		// frame 36, differ from frame 0's.
		frames[43]=new FrameInTransform[3];
		frames[43][0] = new FrameInTransform("bottomPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(689.0467f,-1272.3047f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[43][1] = new FrameInTransform("topPannel", new System.Nullable<UnityEngine.Vector3>(new UnityEngine.Vector3(671.8649f,389.6433f,0.0f)), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>());
		frames[43][2] = new FrameInTransform("dark_bg", new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Vector3>(), new System.Nullable<UnityEngine.Color>(new UnityEngine.Color(1.0f,1.0f,1.0f,0.0f)));
		// Frames 44 to 47 are zero-length rows after the last keyframe. They keep the table at 48
		// rows, matching the instructions array length.
		frames[44]=new FrameInTransform[0];
		frames[45]=new FrameInTransform[0];
		frames[46]=new FrameInTransform[0];
		frames[47]=new FrameInTransform[0];
		// Sized 48 so each frame index has one instruction slot. Only slots 2, 28 and 34 are set,
		// and the other 45 keep their default value. Each Instruction takes a kind string followed
		// by a value string.
		instructions= new Instruction[48];
		// Frame 2 carries a "sound" instruction naming transition_screen_close_00, placed on the
		// last fully filled frame of the horizontal phase.
		instructions[2]=new Instruction("sound","transition_screen_close_00");
		// Frame 28 carries the only "event" instruction, "transit", on the first full-pose frame
		// after the dip settles; frames 26 and 27 before it are empty.
		instructions[28]=new Instruction("event","transit");
		// Frame 34 carries a "sound" instruction naming transition_screen_open_00, two frames
		// before frame 36 moves the rails out.
		instructions[34]=new Instruction("sound","transition_screen_open_00");
		// A new Dictionary is created on each call, so the single Add below cannot meet an
		// existing key. Add throws ArgumentException on a duplicate key, so any further labels
		// need distinct names.
		labels=new Dictionary<string,int>();
		// Maps "show" to frame 1, not frame 0. Frame 1 differs from frame 0 only in the rail x
		// values, so this index is already one rail step into the horizontal phase. An index
		// outside 0 to 47 would not address a row of frames.
		labels.Add("show",1);
	}
}
