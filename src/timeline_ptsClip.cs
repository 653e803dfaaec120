/*
 * Builds a 42-frame keyframe table for one part labeled "inside". The part shrinks from scale 2.67
 * to 1 over frames 0–9, then holds for twenty frames that have no entries. Its white alpha then
 * falls to 0 over frames 30–41. getFile fills the inherited frames and instructions arrays by
 * frame index, so the two arrays must keep the same length. Frames 0 and 41 give every argument;
 * the frames between pass null except for the one value being animated.
 */
using UnityEngine;

public class timeline_ptsClip : Timeline{
	
	/// <summary>
	/// Adds nothing to the base constructor; the frame data is supplied by getFile.
	/// </summary>
	public timeline_ptsClip() : base(){
		
	}//end of constructor
	
//---
	
	protected override void getFile(){
		// The outer index is the frame number, and each inner array lists the parts set on that
		// frame; an empty inner array sets nothing. The scale steps get smaller as the part
		// shrinks: 2.67 to 2.01 drops 0.66, then the drops are 0.36, 0.24 and 0.16, and the last
		// two are 0.02 and 0.01, so it eases into 1 at frame 9. Alpha falls by about a twelfth per
		// frame: 0.92 is near 11/12, 0.50 at frame 35 is 6/12, and frame 41 reaches 0.
		frames = new FrameInTransform[][]{
	
			new FrameInTransform[]{//0
				new FrameInTransform("inside",
					new Vector3(0f,0f,0f),
					new Vector3(0f,0f,0f),
					new Vector3(2.67f,2.67f,1f),
					new Color(1f,1f,1f,1f))
			},
			

			new FrameInTransform[]{//1
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(2.01f,2.01f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//2
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1.65f,1.65f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//3
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1.41f,1.41f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//4
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1.25f,1.25f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//5
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1.15f,1.15f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//6
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1.08f,1.08f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//7
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1.03f,1.03f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//8
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1.01f,1.01f,1f),
					null)
			},


			new FrameInTransform[]{//9
				new FrameInTransform("inside",
					null,
					null,
					new Vector3(1f,1f,1f),
					null)
			},
			

			new FrameInTransform[]{},//10
			new FrameInTransform[]{},//11
			new FrameInTransform[]{},//12
			new FrameInTransform[]{},//13
			new FrameInTransform[]{},//14
			new FrameInTransform[]{},//15
			new FrameInTransform[]{},//16
			new FrameInTransform[]{},//17
			new FrameInTransform[]{},//18
			new FrameInTransform[]{},//19
			new FrameInTransform[]{},//20
			new FrameInTransform[]{},//21
			new FrameInTransform[]{},//22
			new FrameInTransform[]{},//23
			new FrameInTransform[]{},//24
			new FrameInTransform[]{},//25
			new FrameInTransform[]{},//26
			new FrameInTransform[]{},//27
			new FrameInTransform[]{},//28
			new FrameInTransform[]{},//29

			new FrameInTransform[]{//30
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.92f))
			},
			
			
			new FrameInTransform[]{//31
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.83f))
			},
			
			
			new FrameInTransform[]{//32
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.75f))
			},
			
			
			new FrameInTransform[]{//33
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.67f))
			},
			
			
			new FrameInTransform[]{//34
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.58f))
			},
			
			
			new FrameInTransform[]{//35
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.50f))
			},
			
			
			new FrameInTransform[]{//36
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.42f))
			},
			
			
			new FrameInTransform[]{//37
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.33f))
			},
			
			
			new FrameInTransform[]{//38
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.25f))
			},

			
			new FrameInTransform[]{//39
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.17f))
			},
			
			
			new FrameInTransform[]{//40
				new FrameInTransform("inside",
					null,
					null,
					null,
					new Color(1f,1f,1f,0.08f))
			},
			
			
			new FrameInTransform[]{//41
				new FrameInTransform("inside",
					new Vector3(0f,0f,0f),
					new Vector3(0f,0f,0f),
					new Vector3(1f,1f,1f),
					new Color(1f,1f,1f,0f))
			}
			

		};

		// There is one slot per frame, 42 for frames 0–41, and unassigned slots stay null. Adding
		// or removing frames means changing this length and the index below.
		instructions = new Instruction[42];
		// The destroy event sits on the last frame, the same frame that sets alpha to 0.
		instructions[41] = new Instruction("event","destroy");
		
	}//end of getFile
	
}//end of timeline_ptsClip
