/*
 * Builds the keyframe table for one part named bSterInside as an 80-frame sequence in which the
 * part spins about its z axis and slides diagonally away from the origin, then comes back. getFile
 * is the only member. It fills the inherited frames field and then sizes the inherited
 * instructions field to the same count, 80, so both arrays cover frame indices 0 to 79. Only frame
 * 0 supplies scale and colour. The z rotation climbs from 0 to a peak of 11.45 at frame 39 while
 * position reaches (-17.43, -20.44), and both fall back to zero by frame 79.
 */
using UnityEngine;

/// <summary>
/// Keyframe data for the boss steering animation, driving one part, "bSterInside". Frame 0 sets
/// position, rotation, scale and colour; every later frame sets only what it names, so any value a
/// frame leaves out is carried over from an earlier frame rather than reset.
/// </summary>
public class timeline_bosssteering : Timeline
{
    /// <summary>
    /// Takes no arguments and keeps no state of its own. On each call it assigns fresh arrays to
    /// frames and instructions, so anything those fields held before is replaced. Every entry names
    /// the same part string, "bSterInside", so renaming that part means changing all 80
    /// occurrences. The trailing //n marker on each inner array equals its index in frames, which
    /// helps when matching a frame to its slot in instructions.
    /// </summary>
    protected override void getFile()
    {
        // Every rotation has x and y at 0 and every position has z at 0, so the part only moves in
        // the xy plane and turns about z. Frames 1, 4, 44 and 78 give a rotation but no position.
        // For example, frame 44 sets z to 11.04 with no position between (-16.87, -19.74) at frame
        // 43 and (-16.52, -19.32) at frame 45. Near the peak the values wobble rather than turn
        // cleanly. From frame 37 to 42, x runs -17.36, -17.29, -17.43, -17.22, -17.22, -17.15
        // while z runs 11.29, 11.31, 11.45, 11.3, 11.29, 11.28. Frame 77 overshoots to (0.07,
        // 0.07) before frame 79 sets the position to zero again.
        frames = new FrameInTransform[][] {
			new FrameInTransform[] { //0
				new FrameInTransform( "bSterInside", pos:new Vector3( 0f, 0f, 0f ), rot:new Vector3( 0f, 0f, 0f ), scale:new Vector3( 1f, 1f, 1f ), color:new Color( 1f, 1f, 1f, 1f ) ),
			},
			new FrameInTransform[] { //1
				new FrameInTransform( "bSterInside", rot:new Vector3( 0f, 0f, 0f ) ),
			},
			new FrameInTransform[] { //2
				new FrameInTransform( "bSterInside", rot:new Vector3( 0f, 0f, 0.01f ) ),
			},
			new FrameInTransform[] { //3
				new FrameInTransform( "bSterInside", pos:new Vector3( -0.07f, -0.07f, 0f ), rot:new Vector3( 0f, 0f, 0.03f ) ),
			},
			new FrameInTransform[] { //4
				new FrameInTransform( "bSterInside", rot:new Vector3( 0f, 0f, 0.06f ) ),
			},
			new FrameInTransform[] { //5
				new FrameInTransform( "bSterInside", pos:new Vector3( -0.49f, -0.42f, 0f ), rot:new Vector3( 0f, 0f, 0.28f ) ),
			},
			new FrameInTransform[] { //6
				new FrameInTransform( "bSterInside", pos:new Vector3( -0.84f, -0.84f, 0f ), rot:new Vector3( 0f, 0f, 0.51f ) ),
			},
			new FrameInTransform[] { //7
				new FrameInTransform( "bSterInside", pos:new Vector3( -0.91f, -0.91f, 0f ), rot:new Vector3( 0f, 0f, 0.55f ) ),
			},
			new FrameInTransform[] { //8
				new FrameInTransform( "bSterInside", pos:new Vector3( -1.33f, -1.33f, 0f ), rot:new Vector3( 0f, 0f, 0.8f ) ),
			},
			new FrameInTransform[] { //9
				new FrameInTransform( "bSterInside", pos:new Vector3( -1.75f, -1.68f, 0f ), rot:new Vector3( 0f, 0f, 1.05f ) ),
			},
			new FrameInTransform[] { //10
				new FrameInTransform( "bSterInside", pos:new Vector3( -2.24f, -2.1f, 0f ), rot:new Vector3( 0f, 0f, 1.31f ) ),
			},
			new FrameInTransform[] { //11
				new FrameInTransform( "bSterInside", pos:new Vector3( -2.94f, -2.94f, 0f ), rot:new Vector3( 0f, 0f, 1.76f ) ),
			},
			new FrameInTransform[] { //12
				new FrameInTransform( "bSterInside", pos:new Vector3( -3.36f, -3.36f, 0f ), rot:new Vector3( 0f, 0f, 2.03f ) ),
			},
			new FrameInTransform[] { //13
				new FrameInTransform( "bSterInside", pos:new Vector3( -3.85f, -3.85f, 0f ), rot:new Vector3( 0f, 0f, 2.31f ) ),
			},
			new FrameInTransform[] { //14
				new FrameInTransform( "bSterInside", pos:new Vector3( -4.48f, -4.69f, 0f ), rot:new Vector3( 0f, 0f, 2.78f ) ),
			},
			new FrameInTransform[] { //15
				new FrameInTransform( "bSterInside", pos:new Vector3( -5.32f, -5.53f, 0f ), rot:new Vector3( 0f, 0f, 3.26f ) ),
			},
			new FrameInTransform[] { //16
				new FrameInTransform( "bSterInside", pos:new Vector3( -6.09f, -6.3f, 0f ), rot:new Vector3( 0f, 0f, 3.75f ) ),
			},
			new FrameInTransform[] { //17
				new FrameInTransform( "bSterInside", pos:new Vector3( -6.51f, -6.86f, 0f ), rot:new Vector3( 0f, 0f, 4.06f ) ),
			},
			new FrameInTransform[] { //18
				new FrameInTransform( "bSterInside", pos:new Vector3( -7.63f, -8.05f, 0f ), rot:new Vector3( 0f, 0f, 4.75f ) ),
			},
			new FrameInTransform[] { //19
				new FrameInTransform( "bSterInside", pos:new Vector3( -8.54f, -9.03f, 0f ), rot:new Vector3( 0f, 0f, 5.3f ) ),
			},
			new FrameInTransform[] { //20
				new FrameInTransform( "bSterInside", pos:new Vector3( -9.31f, -9.94f, 0f ), rot:new Vector3( 0f, 0f, 5.79f ) ),
			},
			new FrameInTransform[] { //21
				new FrameInTransform( "bSterInside", pos:new Vector3( -10.08f, -10.92f, 0f ), rot:new Vector3( 0f, 0f, 6.31f ) ),
			},
			new FrameInTransform[] { //22
				new FrameInTransform( "bSterInside", pos:new Vector3( -11.2f, -12.18f, 0f ), rot:new Vector3( 0f, 0f, 7f ) ),
			},
			new FrameInTransform[] { //23
				new FrameInTransform( "bSterInside", pos:new Vector3( -11.97f, -13.16f, 0f ), rot:new Vector3( 0f, 0f, 7.51f ) ),
			},
			new FrameInTransform[] { //24
				new FrameInTransform( "bSterInside", pos:new Vector3( -12.32f, -13.65f, 0f ), rot:new Vector3( 0f, 0f, 7.81f ) ),
			},
			new FrameInTransform[] { //25
				new FrameInTransform( "bSterInside", pos:new Vector3( -13.09f, -14.42f, 0f ), rot:new Vector3( 0f, 0f, 8.3f ) ),
			},
			new FrameInTransform[] { //26
				new FrameInTransform( "bSterInside", pos:new Vector3( -13.79f, -15.33f, 0f ), rot:new Vector3( 0f, 0f, 8.78f ) ),
			},
			new FrameInTransform[] { //27
				new FrameInTransform( "bSterInside", pos:new Vector3( -14.21f, -15.96f, 0f ), rot:new Vector3( 0f, 0f, 9.06f ) ),
			},
			new FrameInTransform[] { //28
				new FrameInTransform( "bSterInside", pos:new Vector3( -14.84f, -16.8f, 0f ), rot:new Vector3( 0f, 0f, 9.53f ) ),
			},
			new FrameInTransform[] { //29
				new FrameInTransform( "bSterInside", pos:new Vector3( -15.26f, -17.36f, 0f ), rot:new Vector3( 0f, 0f, 9.8f ) ),
			},
			new FrameInTransform[] { //30
				new FrameInTransform( "bSterInside", pos:new Vector3( -15.68f, -17.78f, 0f ), rot:new Vector3( 0f, 0f, 10.06f ) ),
			},
			new FrameInTransform[] { //31
				new FrameInTransform( "bSterInside", pos:new Vector3( -15.96f, -18.2f, 0f ), rot:new Vector3( 0f, 0f, 10.31f ) ),
			},
			new FrameInTransform[] { //32
				new FrameInTransform( "bSterInside", pos:new Vector3( -16.31f, -18.69f, 0f ), rot:new Vector3( 0f, 0f, 10.56f ) ),
			},
			new FrameInTransform[] { //33
				new FrameInTransform( "bSterInside", pos:new Vector3( -16.66f, -19.18f, 0f ), rot:new Vector3( 0f, 0f, 10.79f ) ),
			},
			new FrameInTransform[] { //34
				new FrameInTransform( "bSterInside", pos:new Vector3( -16.94f, -19.6f, 0f ), rot:new Vector3( 0f, 0f, 11.02f ) ),
			},
			new FrameInTransform[] { //35
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.01f, -19.67f, 0f ), rot:new Vector3( 0f, 0f, 11.06f ) ),
			},
			new FrameInTransform[] { //36
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.29f, -20.09f, 0f ), rot:new Vector3( 0f, 0f, 11.27f ) ),
			},
			new FrameInTransform[] { //37
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.36f, -20.16f, 0f ), rot:new Vector3( 0f, 0f, 11.29f ) ),
			},
			new FrameInTransform[] { //38
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.29f, -20.16f, 0f ), rot:new Vector3( 0f, 0f, 11.31f ) ),
			},
			new FrameInTransform[] { //39
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.43f, -20.44f, 0f ), rot:new Vector3( 0f, 0f, 11.45f ) ),
			},
			new FrameInTransform[] { //40
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.22f, -20.23f, 0f ), rot:new Vector3( 0f, 0f, 11.3f ) ),
			},
			new FrameInTransform[] { //41
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.22f, -20.16f, 0f ), rot:new Vector3( 0f, 0f, 11.29f ) ),
			},
			new FrameInTransform[] { //42
				new FrameInTransform( "bSterInside", pos:new Vector3( -17.15f, -20.16f, 0f ), rot:new Vector3( 0f, 0f, 11.28f ) ),
			},
			new FrameInTransform[] { //43
				new FrameInTransform( "bSterInside", pos:new Vector3( -16.87f, -19.74f, 0f ), rot:new Vector3( 0f, 0f, 11.07f ) ),
			},
			new FrameInTransform[] { //44
				new FrameInTransform( "bSterInside", rot:new Vector3( 0f, 0f, 11.04f ) ),
			},
			new FrameInTransform[] { //45
				new FrameInTransform( "bSterInside", pos:new Vector3( -16.52f, -19.32f, 0f ), rot:new Vector3( 0f, 0f, 10.81f ) ),
			},
			new FrameInTransform[] { //46
				new FrameInTransform( "bSterInside", pos:new Vector3( -16.45f, -19.25f, 0f ), rot:new Vector3( 0f, 0f, 10.77f ) ),
			},
			new FrameInTransform[] { //47
				new FrameInTransform( "bSterInside", pos:new Vector3( -16.17f, -18.76f, 0f ), rot:new Vector3( 0f, 0f, 10.53f ) ),
			},
			new FrameInTransform[] { //48
				new FrameInTransform( "bSterInside", pos:new Vector3( -15.89f, -18.34f, 0f ), rot:new Vector3( 0f, 0f, 10.29f ) ),
			},
			new FrameInTransform[] { //49
				new FrameInTransform( "bSterInside", pos:new Vector3( -15.54f, -17.85f, 0f ), rot:new Vector3( 0f, 0f, 10.03f ) ),
			},
			new FrameInTransform[] { //50
				new FrameInTransform( "bSterInside", pos:new Vector3( -15.05f, -17.43f, 0f ), rot:new Vector3( 0f, 0f, 9.78f ) ),
			},
			new FrameInTransform[] { //51
				new FrameInTransform( "bSterInside", pos:new Vector3( -14.7f, -16.94f, 0f ), rot:new Vector3( 0f, 0f, 9.51f ) ),
			},
			new FrameInTransform[] { //52
				new FrameInTransform( "bSterInside", pos:new Vector3( -14.07f, -16.1f, 0f ), rot:new Vector3( 0f, 0f, 9.05f ) ),
			},
			new FrameInTransform[] { //53
				new FrameInTransform( "bSterInside", pos:new Vector3( -13.65f, -15.47f, 0f ), rot:new Vector3( 0f, 0f, 8.78f ) ),
			},
			new FrameInTransform[] { //54
				new FrameInTransform( "bSterInside", pos:new Vector3( -12.95f, -14.63f, 0f ), rot:new Vector3( 0f, 0f, 8.3f ) ),
			},
			new FrameInTransform[] { //55
				new FrameInTransform( "bSterInside", pos:new Vector3( -12.53f, -14.07f, 0f ), rot:new Vector3( 0f, 0f, 8.01f ) ),
			},
			new FrameInTransform[] { //56
				new FrameInTransform( "bSterInside", pos:new Vector3( -11.83f, -13.23f, 0f ), rot:new Vector3( 0f, 0f, 7.53f ) ),
			},
			new FrameInTransform[] { //57
				new FrameInTransform( "bSterInside", pos:new Vector3( -11.13f, -12.32f, 0f ), rot:new Vector3( 0f, 0f, 7.03f ) ),
			},
			new FrameInTransform[] { //58
				new FrameInTransform( "bSterInside", pos:new Vector3( -10.36f, -11.48f, 0f ), rot:new Vector3( 0f, 0f, 6.53f ) ),
			},
			new FrameInTransform[] { //59
				new FrameInTransform( "bSterInside", pos:new Vector3( -9.59f, -10.57f, 0f ), rot:new Vector3( 0f, 0f, 6.03f ) ),
			},
			new FrameInTransform[] { //60
				new FrameInTransform( "bSterInside", pos:new Vector3( -8.89f, -9.52f, 0f ), rot:new Vector3( 0f, 0f, 5.56f ) ),
			},
			new FrameInTransform[] { //61
				new FrameInTransform( "bSterInside", pos:new Vector3( -7.7f, -8.19f, 0f ), rot:new Vector3( 0f, 0f, 4.81f ) ),
			},
			new FrameInTransform[] { //62
				new FrameInTransform( "bSterInside", pos:new Vector3( -6.86f, -7.28f, 0f ), rot:new Vector3( 0f, 0f, 4.3f ) ),
			},
			new FrameInTransform[] { //63
				new FrameInTransform( "bSterInside", pos:new Vector3( -6.09f, -6.44f, 0f ), rot:new Vector3( 0f, 0f, 3.8f ) ),
			},
			new FrameInTransform[] { //64
				new FrameInTransform( "bSterInside", pos:new Vector3( -5.32f, -5.6f, 0f ), rot:new Vector3( 0f, 0f, 3.31f ) ),
			},
			new FrameInTransform[] { //65
				new FrameInTransform( "bSterInside", pos:new Vector3( -4.83f, -4.97f, 0f ), rot:new Vector3( 0f, 0f, 3f ) ),
			},
			new FrameInTransform[] { //66
				new FrameInTransform( "bSterInside", pos:new Vector3( -4.2f, -4.13f, 0f ), rot:new Vector3( 0f, 0f, 2.53f ) ),
			},
			new FrameInTransform[] { //67
				new FrameInTransform( "bSterInside", pos:new Vector3( -3.36f, -3.36f, 0f ), rot:new Vector3( 0f, 0f, 2.05f ) ),
			},
			new FrameInTransform[] { //68
				new FrameInTransform( "bSterInside", pos:new Vector3( -2.94f, -2.94f, 0f ), rot:new Vector3( 0f, 0f, 1.78f ) ),
			},
			new FrameInTransform[] { //69
				new FrameInTransform( "bSterInside", pos:new Vector3( -2.52f, -2.45f, 0f ), rot:new Vector3( 0f, 0f, 1.51f ) ),
			},
			new FrameInTransform[] { //70
				new FrameInTransform( "bSterInside", pos:new Vector3( -1.82f, -1.68f, 0f ), rot:new Vector3( 0f, 0f, 1.06f ) ),
			},
			new FrameInTransform[] { //71
				new FrameInTransform( "bSterInside", pos:new Vector3( -1.33f, -1.26f, 0f ), rot:new Vector3( 0f, 0f, 0.81f ) ),
			},
			new FrameInTransform[] { //72
				new FrameInTransform( "bSterInside", pos:new Vector3( -1.26f, -1.19f, 0f ), rot:new Vector3( 0f, 0f, 0.75f ) ),
			},
			new FrameInTransform[] { //73
				new FrameInTransform( "bSterInside", pos:new Vector3( -0.91f, -0.84f, 0f ), rot:new Vector3( 0f, 0f, 0.51f ) ),
			},
			new FrameInTransform[] { //74
				new FrameInTransform( "bSterInside", pos:new Vector3( -0.42f, -0.35f, 0f ), rot:new Vector3( 0f, 0f, 0.28f ) ),
			},
			new FrameInTransform[] { //75
				new FrameInTransform( "bSterInside", pos:new Vector3( -0.07f, 0f, 0f ), rot:new Vector3( 0f, 0f, 0.06f ) ),
			},
			new FrameInTransform[] { //76
				new FrameInTransform( "bSterInside", pos:new Vector3( 0f, 0f, 0f ), rot:new Vector3( 0f, 0f, 0.03f ) ),
			},
			new FrameInTransform[] { //77
				new FrameInTransform( "bSterInside", pos:new Vector3( 0.07f, 0.07f, 0f ), rot:new Vector3( 0f, 0f, 0.02f ) ),
			},
			new FrameInTransform[] { //78
				new FrameInTransform( "bSterInside", rot:new Vector3( 0f, 0f, 0f ) ),
			},
			new FrameInTransform[] { //79
				new FrameInTransform( "bSterInside", pos:new Vector3( 0f, 0f, 0f ), rot:new Vector3( 0f, 0f, 0f ) ),
			},
        };

        // Allocates one slot for each of the 80 frames built above, indices 0 to 79. None of the
        // slots is filled here, so each one keeps its type's default value. The length is a
        // literal rather than frames.Length, so adding or removing a frame means editing this
        // number by hand to keep the two arrays the same length.
        instructions = new Instruction[80];
    }
}
