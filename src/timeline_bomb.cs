/*
 * Animates two bomb parts, "inside" and "spark", over three frames. The spark starts rotated -30
 * degrees and scaled 1.44 on x and y.
 */
using UnityEngine;

public class timeline_bomb : Timeline
{
	public timeline_bomb() : base()
	{}
	
	protected override void getFile()
	{
		// Across the frames the spark climbs from y = 34.86 to 40.81 while shifting left, and
		// "inside" jumps from x = 6.86 to 3.71.
		frames = new FrameInTransform[][]
		{
			new FrameInTransform[]
			{
				new FrameInTransform("inside",new Vector3(6.86f,-6.51f,0f),new Vector3(0f,0f,0f),new Vector3(1f,1f,1f),new Color(1f,1f,1f,1f)),
				new FrameInTransform("spark",new Vector3(-.91f,34.86f,0f),new Vector3(0f,0f,-30f),new Vector3(1.44f,1.44f,1f),new Color(1f,1f,1f,1f)),
			},
			new FrameInTransform[]
			{
				new FrameInTransform("inside",new Vector3(3.71f,-7.07f,0f),null,null,null),
				new FrameInTransform("spark",new Vector3(-3.36f,36.96f,0f),null,null,null),
			},
			new FrameInTransform[]
			{
				new FrameInTransform("inside",new Vector3(3.71f,-7.14f,0f),null,null,null),
				new FrameInTransform("spark",new Vector3(-4.76f,40.81f,0f),null,null,null),
			},
		};
		
		instructions = new Instruction[3];
	}
}
