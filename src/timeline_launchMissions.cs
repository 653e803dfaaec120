/*
 * Builds a 55-frame keyframe animation for three objects named launchMission1, launchMission2 and
 * launchMission3, filling the inherited frames, instructions and labels members when getFile runs.
 * Each frame is an array of FrameInTransform entries that name the object they move. The long form
 * sets position, rotation, scale and color, and the short form passes only a position. Frames 1 to
 * 29 slide the objects one after another from x = 0 to x = -522.84, and frames 32 to 54 move all
 * three together, first a little further left and then back to the right. The "show" and "hide"
 * labels give the start frame of each run, and "stop" entries sit at frames 0 and 31. The frame
 * array, the instruction array length and the label indices therefore have to change together
 * whenever frames are added or removed.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own; it only overrides getFile to supply this one animation table to the
/// base Timeline. Every object keeps one fixed y in every frame (launchMission3 at -92.23,
/// launchMission2 at 0, launchMission1 at 90.88) and a z of 0, so only x is animated.
/// </summary>
public class timeline_launchMissions : Timeline {
	/// <summary>
	/// Assigns a fresh frames array, a fresh instruction array and a fresh dictionary on each call,
	/// so nothing from an earlier call survives. The three tables only make sense as a set: the
	/// indices used in instructions and labels point into the frames array built first.
	/// </summary>
	protected override void getFile() {
		// Frames 0 and 1 both place all three objects at x = 0 with zero rotation, unit scale and
		// opaque white. From frame 2, launchMission1 moves left in shrinking steps: -129.15, then
		// -212.64 (a step of 83.49), then -274.41 (61.77), reaching -522.84 at frame 19.
		// launchMission2 joins at frame 5 and launchMission3 at frame 10. Both follow the same
		// 20-value x sequence from -119 to -522.84 and finish at frames 24 and 29. An object
		// appears in a frame only while it is moving, so frames 2 to 4 list launchMission1 alone
		// and frames 25 to 29 list launchMission3 alone.
		frames = new FrameInTransform[][]{
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(0f, -92.23f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(0f, 90.88f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(0f, -92.23f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(0f, 90.88f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-129.15f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-212.64f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-274.41f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-119f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-322.84f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-198.09f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-361.96f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-257.59f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-394.05f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-304.8f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-420.6f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-343.36f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-442.76f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-119f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-375.52f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-461.22f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-198.09f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-402.57f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-476.41f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-257.59f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-425.36f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-488.91f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-304.8f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-444.74f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-499.06f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-343.36f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-461.22f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-507.08f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-375.52f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-475.06f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-513.19f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-402.57f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-486.63f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-517.66f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-425.36f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-496.22f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-520.64f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-444.74f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-504.1f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-522.35f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-461.22f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-510.35f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-522.84f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-475.06f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-515.18f, 0f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-486.63f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-518.73f, 0f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-496.22f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-521.07f, 0f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-504.1f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-522.42f, 0f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-510.35f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-522.84f, 0f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-515.18f, -92.23f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-518.73f, -92.23f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-521.07f, -92.23f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-522.42f, -92.23f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-522.84f, -92.23f, 0f)))}, 
			new FrameInTransform[0]{}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-522.84f, -92.23f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-522.84f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-522.84f, 90.88f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-522.84f, -92.23f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-522.84f, 0f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-522.84f, 90.88f, 0f)), new Vector3?(new Vector3(0f, 0f, 0f)), new Vector3?(new Vector3(1f, 1f, 1f)), new Color?(new Color(1f, 1f, 1f, 1f)))}, 
			new FrameInTransform[0]{}, 
			new FrameInTransform[0]{}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-530.94f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-530.94f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-530.94f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-535.62f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-535.62f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-535.62f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-538.75f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-538.75f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-538.75f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-541.02f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-541.02f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-541.02f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-542.65f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-542.65f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-542.65f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-543.86f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-543.86f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-543.86f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-544.71f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-544.71f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-544.71f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-545.21f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-545.21f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-545.21f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-545.49f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-545.49f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-545.49f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-545.56f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-545.56f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-545.56f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-543.22f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-543.22f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-543.22f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-535.91f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-535.91f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-535.91f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-522.91f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-522.91f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-522.91f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-503.25f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-503.25f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-503.25f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-475.42f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-475.42f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-475.42f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-437.29f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-437.29f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-437.29f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-385.25f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-385.25f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-385.25f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-312.9f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-312.9f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-312.9f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-205.69f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-205.69f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-205.69f, 90.88f, 0f)))}, 
			new FrameInTransform[]{
			new FrameInTransform("launchMission3", new Vector3?(new Vector3(-10.29f, -92.23f, 0f))), 
			new FrameInTransform("launchMission2", new Vector3?(new Vector3(-10.29f, 0f, 0f))), 
			new FrameInTransform("launchMission1", new Vector3?(new Vector3(-10.29f, 90.88f, 0f)))}};
		// Sized to 55, one slot per frame, so instructions[i] lines up with frames[i]. Every slot
		// other than 0 and 31 stays null. If frames are added or removed, this length has to
		// follow them, because a frame index past 54 has no slot here.
		instructions = new Instruction[55];
		// Frame 0 is the resting start pose with all three objects at x = 0. Frame 1 repeats that
		// pose in full, so the "show" run begins from a complete reset of position, rotation,
		// scale and color rather than from wherever the objects were last left.
		instructions[0] = new Instruction("event", "stop");
		// Frame 31 comes right after the show slide. Frame 29 brings launchMission3 to -522.84,
		// frame 30 is empty, and frame 31 pins all three objects at x = -522.84 with full
		// transforms, matching where the slide ended. The stop entry therefore sits between the
		// settled end of "show" and the "hide" label at 32.
		instructions[31] = new Instruction("event", "stop");
		// Maps label names to frame indices. A new dictionary is built on each call, so only the
		// two keys set below exist. Reading any other key through the indexer would throw
		// KeyNotFoundException.
		labels = new System.Collections.Generic.Dictionary<string, int>();
		// "show" starts at 1 rather than 0, which skips the stop entry on frame 0 while still
		// beginning from the same reset pose. The staggered slide then runs through frame 29.
		labels ["show"] = 1;
		// "hide" starts at 32, which repeats frame 31's settled pose at -522.84, followed by two
		// empty frames, 33 and 34. From frame 35 all three objects share one x. They creep further
		// left to -545.56 at frame 44, an extra 22.72 past -522.84, in steps shrinking from 8.10
		// to 0.07. They then turn back right with growing steps, from 2.34 up to 195.4, and end at
		// -10.29 on frame 54, the last frame.
		labels ["hide"] = 32;
	}
}
