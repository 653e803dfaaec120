/*
 * Defines a 17-frame animation of one black child, speedBoost_symb. Frames 0 to 4 drop it from y
 * 95.05 to 31.95 while its scale changes from wide and flat (2.21 by 0.22) to narrow and tall
 * (0.66 by 1.62). Frames 5 to 7 raise it to y 77 and settle the scale near 1. Frames 8 to 16 lower
 * alpha from 0.81 to 0 as the symbol climbs to y 87.8 and flattens again, ending on a destroy
 * event.
 */
using UnityEngine;

public class timeline_speedBoost : Timeline
{
	public timeline_speedBoost()
	{
	}

	override protected void getFile ()
	{
		// Frames 1 to 7 give only position and scale, and frames 8 to 11 give only scale and
		// colour, passing null for the rest. From frame 12 position returns, and the last frame
		// also restates rotation, so that frame sets all four values.
		frames = new FrameInTransform[][]{
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,95.05f,0f), new Vector3(0f,0f,0f), new Vector3(2.21f,0.22f,1f), new Color(0f, 0f, 0f, 1f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,67.45f,0f), null, new Vector3(1.53f,0.83f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,47.7f,0f), null, new Vector3(1.05f,1.27f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,35.9f,0f), null, new Vector3(0.76f,1.53f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,31.95f,0f), null, new Vector3(0.66f,1.62f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,57f,0f), null, new Vector3(0.88f,1.28f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,72f,0f), null, new Vector3(1.01f,1.07f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,77f,0f), null, new Vector3(1.05f,1f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", null, null, new Vector3(0.95f,1f,1f), new Color(0f, 0f, 0f, 0.81f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", null, null, new Vector3(0.92f,1f,1f), new Color(0f, 0f, 0f, 0.75f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", null, null, new Vector3(0.94f,1f,1f), new Color(0f, 0f, 0f, 0.69f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", null, null, new Vector3(1.01f,1f,1f), new Color(0f, 0f, 0f, 0.5f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,77.45f,0f), null, new Vector3(1.02f,0.98f,1f), new Color(0f, 0f, 0f, 0.48f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,78.75f,0f), null, new Vector3(1.05f,0.93f,1f), new Color(0f, 0f, 0f, 0.42f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,80.9f,0f), null, new Vector3(1.09f,0.84f,1f), new Color(0f, 0f, 0f, 0.32f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,83.9f,0f), null, new Vector3(1.15f,0.72f,1f), new Color(0f, 0f, 0f, 0.18f))
	},		
		new FrameInTransform[]{new FrameInTransform ("speedBoost_symb", new Vector3(0f,87.8f,0f), new Vector3(0f,0f,0f), new Vector3(1.24f,0.57f,1f), new Color(0f, 0f, 0f, 0f))
	}		
		 };
		
		// The array is sized to the 17 frames, so index 16, the frame where alpha reaches 0, holds
		// the destroy event.
		instructions = new Instruction[17];
		instructions[16] = new Instruction("event", "destroy");
	}
}
