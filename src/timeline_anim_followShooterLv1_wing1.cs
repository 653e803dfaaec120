/*
 * Tilts "wingInside" over 15 frames. The first frame sets the full transform and color at rotation
 * 0, then each later frame sets only z rotation, climbing to 30 at frame 7 and returning through
 * the same values to 0. getFile sets the frames and one empty instruction slot per frame, with no
 * labels.
 */
using UnityEngine;


public class timeline_anim_followShooterLv1_wing1 : Timeline {
	public timeline_anim_followShooterLv1_wing1():base()
	{
		
	}
	
	protected override void getFile ()
	{
		
		// The steps shrink toward the peak (7.81, 6.75, 5.51 and so on down to 0.67), so the swing
		// slows near 30 and speeds up leaving it. The return uses the same angles in reverse.
		frames = new FrameInTransform[][]{
			new FrameInTransform[]{
				new FrameInTransform("wingInside", new Vector3(0, 0, 0),new Vector3(0, 0, 0),new Vector3(1, 1, 1),new Color(1, 1, 1, 1))},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 7.81f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 14.56f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 20.07f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 24.34f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 27.55f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 29.33f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 30),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 29.33f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 27.55f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 24.34f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 20.07f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 14.56f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 7.81f),null,null)},
			new FrameInTransform[]{
				new FrameInTransform("wingInside", null,new Vector3(0, 0, 0),null,null)},
		
		};
		
		
		// Sized to the 15 frames.
		instructions = new Instruction[15];
		
		
	}
	
}
