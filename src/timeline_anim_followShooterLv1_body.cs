/*
 * Bobs the "body" part over 15 frames with x fixed at -1.47: y rises from -11.62 to its highest
 * point, -4.69, at frame 7, then drops back to -11.62. getFile sets the frames and one empty
 * instruction slot per frame, but no labels.
 */
using UnityEngine;


public class timeline_anim_followShooterLv1_body : Timeline {
	public timeline_anim_followShooterLv1_body():base()
	{
		
	}
	
	protected override void getFile ()
	{
		
		// Only the first frame gives rotation, scale and color; the rest pass null for them. The
		// descent is not an exact mirror of the climb: -4.76 comes before the peak but -4.83 after
		// it. The final frame repeats the starting y.
		frames = new FrameInTransform[][]{
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -11.62f, 0),new Vector3(0, 0, 0),new Vector3(1, 1, 1),new Color(1, 1, 1, 1))},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -9.73f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -8.19f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -6.93f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -5.88f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -5.18f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -4.76f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -4.69f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -4.83f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -5.25f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -5.95f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -7, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -8.26f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -9.8f, 0),null,null,null)},
			new FrameInTransform[]{
				new FrameInTransform("body", new Vector3(-1.47f, -11.62f, 0),null,null,null)},
		
		};
		
		
		// One slot per frame, 15 in all.
		instructions = new Instruction[15];
		
		
		
	}
	
}
