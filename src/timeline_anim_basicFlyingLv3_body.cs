/*
 * Moves the "body" part through a 17-frame bob: x stays at 1.12 while y climbs from 0 to a peak of
 * 7 at frame 8, then falls symmetrically back to 0. getFile fills the frames, one empty
 * instruction slot per frame and a label table for the Timeline base class.
 */
using UnityEngine;


public class timeline_anim_basicFlyingLv3_body : Timeline {
	public timeline_anim_basicFlyingLv3_body():base()
	{
		
	}
	
	protected override void getFile ()
	{
		
		// Only the first and last frames give rotation, scale and color; the frames between pass
		// null for those and set only position. Each climb step is smaller than the one before
		// (1.61, 1.47, 1.19 and so on down to 0.14), and the last frame repeats the first.
		frames = new FrameInTransform[][]{
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 0, 0),new Vector3(0, 0, 0),new Vector3(1, 1, 1),new Color(1, 1, 1, 1))},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 1.61f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 3.08f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 4.27f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 5.25f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 6.02f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 6.58f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 6.86f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 7, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 6.86f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 6.58f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 6.02f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 5.25f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 4.27f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 3.08f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 1.61f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(1.12f, 0, 0),new Vector3(0, 0, 0),new Vector3(1, 1, 1),new Color(1, 1, 1, 1))},
		
		};
		
		
		// Sized to the frame count, 17, so every frame index has a slot; all entries stay null
		// here.
		instructions = new Instruction[17];
		
		labels = new System.Collections.Generic.Dictionary<string, int>();
		 		// Maps "body" to 16, the index of the final frame.
		 		labels.Add("body",16);
		
		
		
	}
	
}
