/*
 * Swings "wingInside" through a 17-frame flap. The first frame sets position, scale and color
 * along with rotation, and each later frame sets only z rotation, rising from 0 to 20.28 at frame
 * 8 and falling back to 0. getFile adds one empty instruction slot per frame and no labels.
 */
using UnityEngine;


public class timeline_anim_basicFlyingLv3_wing1 : Timeline {
	public timeline_anim_basicFlyingLv3_wing1():base()
	{
		
	}
	
	protected override void getFile ()
	{
		
		// The return mirrors the rise, except that frame 12 uses 10.01 where frame 4 uses 10.02.
		// The final frame repeats the starting angle of 0.
		frames = new FrameInTransform[][]{
			new FrameInTransform[]{
				new FrameInTransform("wingInside", new Vector3(0, 0, 0),new Vector3(0, 0, 0),new Vector3(1, 1, 1),new Color(1, 1, 1, 1))},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 0.53f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 2.5f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 5.54f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 10.02f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 14.51f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 17.57f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 19.56f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 20.28f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 19.56f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 17.57f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 14.51f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 10.01f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 5.54f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 2.5f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 0.53f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 0),null,null)},
		
		};
		
		
		// One null entry per frame, matching the 17 entries of frames.
		instructions = new Instruction[17];
		
		
	}
	
}
