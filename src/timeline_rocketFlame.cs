/*
 * Builds a 14-frame keyframe table for one part labeled "flame". The part drops from y 53.76 to
 * -6.72, and its scale first widens and then shrinks. getFile fills the inherited frames and
 * instructions arrays by frame index and ends with a stop event on frame 13. Frame 0 sets opaque
 * black and frame 13 sets black with alpha 0.
 */
using UnityEngine;

public class timeline_rocketFlame : Timeline{
	
	public timeline_rocketFlame() : base(){
		
	}//end of constructor
	
//---
	
	protected override void getFile(){
		// Scale x grows from 0.42 to 4.03 by frame 3 while y falls from 5.49 to 2.68; both then
		// shrink to 0.36 and 0.43 by frame 12. Frames 7–9 hold y at 9.59: frame 7 nudges x to
		// -1.61, frame 8 is empty, and frame 9 restores -1.54. Frame 13 repeats frame 12's values
		// and adds the transparent color.
		frames = new FrameInTransform[][]{
	
			new FrameInTransform[]{//0
				new FrameInTransform("flame",
					new Vector3(1.33f,53.76f,0f),
					new Vector3(0f,0f,0f),
					new Vector3(0.42f,5.49f,1f),
					new Color(0f,0f,0f,1f))
			},
			

			new FrameInTransform[]{//1
				new FrameInTransform("flame",
					new Vector3(1.89f,45.57f,0f),
					null,
					new Vector3(1.29f,4.77f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//2
				new FrameInTransform("flame",
					new Vector3(2.94f,20.79f,0f),
					null,
					new Vector3(3.89f,2.58f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//3
				new FrameInTransform("flame",
					new Vector3(2.31f,21.84f,0f),
					null,
					new Vector3(4.03f,2.68f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//4
				new FrameInTransform("flame",
					new Vector3(0.42f,15.89f,0f),
					null,
					new Vector3(3.28f,2.22f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//5
				new FrameInTransform("flame",
					new Vector3(-0.84f,11.69f,0f),
					null,
					new Vector3(2.75f,1.91f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//6
				new FrameInTransform("flame",
					new Vector3(-1.54f,9.59f,0f),
					null,
					new Vector3(2.46f,1.73f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//7
				new FrameInTransform("flame",
					new Vector3(-1.61f,9.59f,0f),
					null,
					null,
					null)
			},
			
			
			new FrameInTransform[]{},//8
			
			
			new FrameInTransform[]{//9
				new FrameInTransform("flame",
					new Vector3(-1.54f,9.59f,0f),
					null,
					null,
					null)
			},


			new FrameInTransform[]{//10
				new FrameInTransform("flame",
					new Vector3(-2.24f,4.2f,0f),
					null,
					new Vector3(1.76f,1.3f,1f),
					null)
			},
			

			new FrameInTransform[]{//11
				new FrameInTransform("flame",
					new Vector3(-2.73f,-1.33f,0f),
					null,
					new Vector3(1.06f,0.86f,1f),
					null)
			},
			
			
			new FrameInTransform[]{//12
				new FrameInTransform("flame",
					new Vector3(-3.36f,-6.72f,0f),
					null,
					new Vector3(0.36f,0.43f,1f),
					null)
			},
			

			new FrameInTransform[]{//13
				new FrameInTransform("flame",
					new Vector3(-3.36f,-6.72f,0f),
					new Vector3(0f,0f,0f),
					new Vector3(0.36f,0.43f,1f),
					new Color(0f,0f,0f,0f))
			}
			

		};

		// The length 14 matches frames 0–13; every slot except the last stays null.
		instructions = new Instruction[14];
		// The stop event falls on the same frame that sets alpha to 0.
		instructions[13] = new Instruction("event","stop");
		
	}//end of getFile
	
}//end of timeline_rocketFlame
