/*
 * Defines a 15-frame animation of one child, stripes, shown at double scale. Position is set only
 * on frames 0, 5 and 10, moving the child from y -26.75 to 445.35 and then to 713.35, with x
 * shifting from -29.9 to -5.9.
 */
using UnityEngine;

public class timeline_speedFX : Timeline
{
	public timeline_speedFX()
	{
	}

	override protected void getFile ()
	{
		frames = new FrameInTransform[][]{
		new FrameInTransform[]{new FrameInTransform ("stripes", new Vector3(-29.9f,-26.75f,0f), new Vector3(0f,0f,0f), new Vector3(2f,2f,1f), new Color(1f, 1f, 1f, 1f))
	},		
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{new FrameInTransform ("stripes", new Vector3(-5.9f,445.35f,0f), null, null, null)
	},		
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{new FrameInTransform ("stripes", new Vector3(-5.9f,713.35f,0f), null, null, null)
	},		
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{}
		 };
		
		// No slot is assigned, so this timeline carries no instruction like the destroy event used
		// by the other timelines.
		instructions = new Instruction[15];
	}
}
