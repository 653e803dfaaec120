/*
 * Defines a 22-frame smoke animation for a single child named smokeCloud by filling the frames and
 * instructions tables inherited from Timeline. Over frames 0 to 8 the cloud grows from 0.45 to
 * full scale, and from frame 3 its tint darkens from white to 0.36 grey. Frames 9 to 18 hold no
 * entries. Frames 19 to 21 fade its alpha from 0.67 to 0, and the last frame carries a destroy
 * event.
 */
using UnityEngine;

public class timeline_smoke : Timeline
{
	public timeline_smoke()
	{
	}

	override protected void getFile ()
	{
		// Each inner array is one frame, with one entry per named child. Only frames 0 and 21 give
		// position, rotation, scale and colour together; the other frames pass null for the values
		// they leave out.
		frames = new FrameInTransform[][]{
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", new Vector3(0f,0f,0f), new Vector3(0f,0f,0f), new Vector3(0.45f,0.45f,1f), new Color(1f, 1f, 1f, 1f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(0.64f,0.64f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(0.79f,0.79f,1f), null)
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(0.85f,0.85f,1f), new Color(0.8f, 0.8f, 0.8f, 1f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(0.91f,0.91f,1f), new Color(0.64f, 0.64f, 0.64f, 1f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(0.95f,0.95f,1f), new Color(0.52f, 0.52f, 0.52f, 1f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(0.98f,0.98f,1f), new Color(0.43f, 0.43f, 0.43f, 1f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(0.99f,0.99f,1f), new Color(0.38f, 0.38f, 0.38f, 1f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, new Vector3(1f,1f,1f), new Color(0.36f, 0.36f, 0.36f, 1f))
	},		
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{},
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, null, new Color(0.36f, 0.36f, 0.36f, 0.67f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", null, null, null, new Color(0.36f, 0.36f, 0.36f, 0.33f))
	},		
		new FrameInTransform[]{new FrameInTransform ("smokeCloud", new Vector3(0f,0f,0f), new Vector3(0f,0f,0f), new Vector3(1f,1f,1f), new Color(0.36f, 0.36f, 0.36f, 0f))
	}		
		 };
		
		// There is one instruction slot per frame, so 22 matches the frame count, and index 21 is
		// the final, fully transparent frame.
		instructions = new Instruction[22];
		instructions[21] = new Instruction("event", "destroy");
	}
}
