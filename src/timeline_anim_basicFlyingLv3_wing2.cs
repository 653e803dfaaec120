/*
 * Flaps a second "wingInside" over 17 frames as a mirror of the wing1 timeline. The first frame
 * sets the full transform and color with z rotation -180, and later frames set only z rotation.
 * getFile fills the frames and one empty instruction slot per frame, with no labels.
 */
using UnityEngine;


public class timeline_anim_basicFlyingLv3_wing2 : Timeline {
	public timeline_anim_basicFlyingLv3_wing2():base()
	{
		
	}
	
	protected override void getFile ()
	{
		
		// Each angle is 180 minus the wing1 angle at the same frame, so 0.53 becomes 179.47 and
		// the peak of 20.28 becomes 159.72. The -180 at both ends is the same orientation as 180,
		// so the sweep starts and ends pointing the same way.
		frames = new FrameInTransform[][]{
			new FrameInTransform[]{
				new FrameInTransform("wingInside", new Vector3(0, 0, 0),new Vector3(0, 0, -180),new Vector3(1, 1, 1),new Color(1, 1, 1, 1))},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 179.47f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 177.5f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 174.46f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 169.98f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 165.49f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 162.43f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 160.44f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 159.72f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 160.44f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 162.43f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 165.49f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 169.99f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 174.46f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 177.5f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 179.47f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, -180),null,null)},
		
		};
		
		
		// One null slot for each of the 17 frames.
		instructions = new Instruction[17];
		
		
	}
	
}
