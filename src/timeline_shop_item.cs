/*
 * Builds a fixed keyframe table for three named objects, "flash", "shop_item_symb" and
 * "missionGlow", by overriding getFile on the Timeline base class and filling the inherited
 * frames, instructions and labels members. Each of the 105 frame slots holds an array of
 * FrameInTransform entries, each giving an object name plus position, rotation, scale and color,
 * with null for any field that entry does not set. Six labels name the first frame of the select,
 * unselect, buy, cleared, hide and show runs, and "stop" events sit on the last frame of each run.
 * The three tables are tied together only by frame index, so inserting or removing a frame means
 * shifting every later index in frames, instructions and labels together.
 */
using UnityEngine;

/// <summary>
/// All data is set inside getFile; the class declares no fields of its own and works only through
/// the frames, instructions and labels members it inherits from Timeline.
/// </summary>
public class timeline_shop_item : Timeline {
  /// <summary>
  /// Assigns a fresh frames array, instructions array and labels dictionary each time it runs, so a
  /// second call replaces the earlier data rather than adding to it. Only the indexes matter, not
  /// the order of the assignments.
  /// </summary>
  protected override void getFile () {
    // Must be one more than the highest frame index used, 104, because it sizes both frames and
    // instructions. A smaller value makes the later assignments throw IndexOutOfRangeException,
    // and a larger one leaves trailing slots unassigned.
    int frameCount = 105;
    
    // A jagged array: the outer index is the frame number, and the inner array lists the
    // per-object entries for that frame, from zero to three entries here. Slots never assigned
    // would stay null, unlike frames 22, 23 and 31 to 33, which are set to empty arrays.
    frames = new FrameInTransform[frameCount][];
    
    // Frame 0 is a complete rest pose: every object gets all five fields. Flash and missionGlow
    // have color alpha 0, and shop_item_symb sits at (0, 1.633) with scale 1 and alpha 1. Frame 0
    // also carries a stop event.
    frames[0] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frame 1 is where the "select" label points; it repeats the frame 0 pose exactly, so the run
    // starts from the same state as rest.
    frames[1] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frames 2 to 9 set only the scale of shop_item_symb, with the other fields passed as null.
    // The step shrinks each frame, easing out toward 1.08: 1.0 to 1.031 is +0.031, then +0.017,
    // then +0.0113, and the last, 1.0796 to 1.08 on frame 10, is +0.0004.
    frames[2] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.031f, 1.031f, 1.0f), null)
    };
    
    frames[3] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.048f, 1.048f, 1.0f), null)
    };
    
    frames[4] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0593f, 1.0593f, 1.0f), null)
    };
    
    frames[5] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.067f, 1.067f, 1.0f), null)
    };
    
    frames[6] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0724f, 1.0724f, 1.0f), null)
    };
    
    frames[7] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0761f, 1.0761f, 1.0f), null)
    };
    
    frames[8] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0784f, 1.0784f, 1.0f), null)
    };
    
    frames[9] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0796f, 1.0796f, 1.0f), null)
    };
    
    // Frame 10 ends the select run with the full pose, shop_item_symb at scale 1.08, and a stop
    // event.
    frames[10] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.08f, 1.08f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frame 11, the "unselect" label, restates the enlarged pose from frame 10, so unselect starts
    // from the state select ends on.
    frames[11] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.08f, 1.08f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frames 12 to 20 shrink the scale back at a slowing rate: 1.08 to 1.0497 is -0.0303, then
    // -0.0163, then -0.0109, down to 1.0003 on frame 20, before frame 21 sets exactly 1.0.
    frames[12] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0497f, 1.0497f, 1.0f), null)
    };
    
    frames[13] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0334f, 1.0334f, 1.0f), null)
    };
    
    // Frames 14 and 16 also set y. The value 1.704 lifts the symbol 0.071 above its base of 1.633,
    // and frame 16 returns it, which adds a brief bob on top of the shrink.
    frames[14] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.704f, 0.0f), null, new Vector3 (1.0225f, 1.0225f, 1.0f), null)
    };
    
    frames[15] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0149f, 1.0149f, 1.0f), null)
    };
    
    frames[16] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), null, new Vector3 (1.0094f, 1.0094f, 1.0f), null)
    };
    
    frames[17] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0055f, 1.0055f, 1.0f), null)
    };
    
    frames[18] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0029f, 1.0029f, 1.0f), null)
    };
    
    frames[19] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0012f, 1.0012f, 1.0f), null)
    };
    
    frames[20] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0003f, 1.0003f, 1.0f), null)
    };
    
    // Frame 21 ends unselect with the full rest pose, identical to frame 0, and a stop event.
    frames[21] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };

    // Frames 22 and 23 are empty arrays with no entries, and no label or instruction refers to
    // them; the buy label starts at 24.
    frames[22] = new FrameInTransform[]{};
    frames[23] = new FrameInTransform[]{};

    // Frame 24, the "buy" label, starts from the enlarged 1.08 pose, the same as frame 10.
    frames[24] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.08f, 1.08f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frames 25 to 29 wobble the symbol. Scale dips to 1.05 on frame 27 and climbs back through
    // 1.0667 and 1.0767 to 1.08 on frame 30, while y goes 1.704, 1.633, unset, 1.562, 1.633,
    // swinging 0.071 to either side of the base.
    frames[25] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.704f, 0.0f), null, new Vector3 (1.0633f, 1.0633f, 1.0f), null)
    };
    
    frames[26] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), null, new Vector3 (1.0533f, 1.0533f, 1.0f), null)
    };
    
    frames[27] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.05f, 1.05f, 1.0f), null)
    };
    
    frames[28] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.562f, 0.0f), null, new Vector3 (1.0667f, 1.0667f, 1.0f), null)
    };
    
    frames[29] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), null, new Vector3 (1.0767f, 1.0767f, 1.0f), null)
    };
    
    // Frame 30 ends buy with a stop event on the full enlarged pose, the same pose as frames 10
    // and 24.
    frames[30] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.08f, 1.08f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };

    // Frames 31 to 33 are empty arrays that no label or instruction targets; the cleared label
    // starts at 34.
    frames[31] = new FrameInTransform[]{};
    frames[32] = new FrameInTransform[]{};
    frames[33] = new FrameInTransform[]{};
    
    // Frame 34, the "cleared" label, starts from the rest pose at scale 1.0, not the 1.08 that buy
    // ends on.
    frames[34] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (5.68f, 4.26f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.7733f, 0.7276f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frame 35 jumps flash to a new position, a scale of about 5.1 by 5.4 and alpha 1, and jumps
    // shop_item_symb to scale 1.1433. missionGlow gets only its color, alpha 0.9805 after alpha 0
    // on frame 34.
    frames[35] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.976f, 7.242f, 0.0f), null, new Vector3 (5.1419f, 5.409f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.1433f, 1.1433f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.9805f))
    };
    
    frames[36] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.408f, 7.171f, 0.0f), null, new Vector3 (4.9479f, 5.178f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.7617f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.102f, 1.102f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.957f))
    };
    
    frames[37] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-2.982f, 7.029f, 0.0f), null, new Vector3 (4.8278f, 5.0347f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.6133f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.076f, 1.076f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.9297f))
    };
    
    frames[38] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-2.769f, 7.029f, 0.0f), null, new Vector3 (4.7456f, 4.9368f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.5117f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0573f, 1.0573f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.9063f))
    };
    
    frames[39] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-2.556f, 7.029f, 0.0f), null, new Vector3 (4.6861f, 4.8658f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.4375f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0431f, 1.0431f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.8789f))
    };
    
    // Frames 40 and 41 omit the flash position, and frame 41 also omits its color, while the scale
    // keeps shrinking. From frame 35 to 49, flash alpha falls from 1 to 0.2344 and its scale from
    // 5.1419 by 5.409 to 4.4698 by 4.4554.
    frames[40] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, new Vector3 (4.6419f, 4.8131f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.3828f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0321f, 1.0321f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.8555f))
    };
    
    // Frames 41 and 42 give shop_item_symb y values of 1.704 and then 1.633, the same bob used in
    // unselect, while its scale eases from 1.1433 down to exactly 1.0 on frame 49.
    frames[41] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, new Vector3 (4.5946f, 4.8131f, 1.0f), null),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.704f, 0.0f), null, new Vector3 (1.0234f, 1.0234f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.8281f))
    };
    
    frames[42] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-2.769f, 6.958f, 0.0f), null, new Vector3 (4.5604f, 4.7157f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.3516f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), null, new Vector3 (1.0167f, 1.0167f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.8047f))
    };
    
    frames[43] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-2.911f, 7.029f, 0.0f), null, new Vector3 (4.5322f, 4.6349f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.3281f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0114f, 1.0114f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.7813f))
    };
    
    frames[44] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-2.982f, 7.1f, 0.0f), null, new Vector3 (4.5095f, 4.5696f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.3047f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0074f, 1.0074f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.7539f))
    };
    
    frames[45] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.053f, 7.1f, 0.0f), null, new Vector3 (4.492f, 4.5193f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.2891f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0044f, 1.0044f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.7305f))
    };
    
    frames[46] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.124f, 7.171f, 0.0f), null, new Vector3 (4.4796f, 4.4837f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.2773f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0023f, 1.0023f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.7031f))
    };
    
    frames[47] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.195f, 7.171f, 0.0f), null, new Vector3 (4.4722f, 4.4625f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.2734f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0009f, 1.0009f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.6797f))
    };
    
    frames[48] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.266f, 7.313f, 0.0f), null, new Vector3 (4.47f, 4.4554f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.2695f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0002f, 1.0002f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.6523f))
    };
    
    frames[49] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.337f, 7.384f, 0.0f), null, new Vector3 (4.4698f, 4.4554f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.2344f)),
      new FrameInTransform ("shop_item_symb", null, null, new Vector3 (1.0f, 1.0f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.6289f))
    };
    
    // From frame 50 on, shop_item_symb has no entry, and only the alphas of flash and missionGlow
    // are set. missionGlow drops by between about 0.023 and 0.028 per frame; for example, 0.6055
    // to 0.5781 is -0.0274.
    frames[50] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.2031f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.6055f))
    };
    
    frames[51] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.1719f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.5781f))
    };
    
    frames[52] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.1445f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.5547f))
    };
    
    frames[53] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.1211f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.5273f))
    };
    
    frames[54] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.1016f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.5039f))
    };
    
    frames[55] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.082f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.4766f))
    };
    
    frames[56] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0625f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.4531f))
    };
    
    frames[57] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0469f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.4258f))
    };
    
    frames[58] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0352f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.4023f))
    };
    
    frames[59] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0234f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.3789f))
    };
    
    frames[60] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0156f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.3516f))
    };
    
    frames[61] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0078f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.3281f))
    };
    
    frames[62] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0039f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.3008f))
    };
    
    // Frame 63 is the first with flash alpha exactly 0. From 0.2031 on frame 50, the per-frame
    // drop shrinks until the alpha reaches 0.0039 on frame 62.
    frames[63] = new FrameInTransform[]{
      new FrameInTransform ("flash", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.2773f))
    };
    
    // Frame 64 sets the flash position and scale to the values first seen on frame 48 and leaves
    // its color unset.
    frames[64] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (-3.266f, 7.313f, 0.0f), null, new Vector3 (4.47f, 4.4554f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.25f))
    };
    
    // Frame 65 moves flash to (4.686, 4.118) with scale 0.827 by 0.5897, the values that frames 74
    // onward use in their full poses. Frames 0 to 34 use (5.68, 4.26) and 0.7733 by 0.7276
    // instead.
    frames[65] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (4.686f, 4.118f, 0.0f), null, new Vector3 (0.827f, 0.5897f, 1.0f), null),
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.2266f))
    };
    
    // Frames 66 to 73 carry only missionGlow, whose alpha keeps falling to 0.0234 on frame 73.
    frames[66] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.2031f))
    };
    
    frames[67] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.1758f))
    };
    
    frames[68] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.1523f))
    };
    
    frames[69] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.125f))
    };
    
    frames[70] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.1016f))
    };
    
    frames[71] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0742f))
    };
    
    frames[72] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0508f))
    };
    
    frames[73] = new FrameInTransform[]{
      new FrameInTransform ("missionGlow", null, null, null, new Color (1.0f, 1.0f, 1.0f, 0.0234f))
    };
    
    // Frame 74 ends cleared with a full pose and a stop event: shop_item_symb is back at scale 1
    // and alpha 1, and flash and missionGlow are at alpha 0.
    frames[74] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (4.686f, 4.118f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.827f, 0.5897f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frame 75, the "hide" label, repeats the frame 74 pose, so hide starts from rest.
    frames[75] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (4.686f, 4.118f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.827f, 0.5897f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frames 76 to 88 set only the position of shop_item_symb, with y held at 1.633. x first moves
    // left, from 0 to -35.642, reaching its minimum of -59.8529 on frame 79.
    frames[76] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-35.642f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[77] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-50.8359f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[78] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-57.8649f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[79] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-59.8529f, 1.633f, 0.0f), null, null, null)
    };
    
    // From frame 80 the motion reverses, and each step is larger than the last: +6.177, +20.02,
    // +36.494, +56.16, +80.44, and up to +319.14 from 618.8352 to 937.9798 on frame 88.
    frames[80] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-53.6759f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[81] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-33.654f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[82] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (2.84f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[83] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (59.0009f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[84] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (139.4438f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[85] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (250.8427f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[86] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (404.1315f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[87] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (618.8352f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[88] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (937.9798f, 1.633f, 0.0f), null, null, null)
    };
    
    // Frame 89 ends hide with a full pose and a stop event, with shop_item_symb at x 1514.144 and
    // y 1.704 rather than the 1.633 used in the rest of this run.
    frames[89] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (4.686f, 4.118f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.827f, 0.5897f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (1514.144f, 1.704f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frame 90, the "show" label, places shop_item_symb at x -1558.022, on the side opposite where
    // hide leaves it, with flash and missionGlow set as in frame 89.
    frames[90] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (4.686f, 4.118f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.827f, 0.5897f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (-1558.022f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Frames 91 to 103 move x back toward 0 with a shrinking step, easing out: -1558.022 to
    // -1079.7666 is +478.26, then +295.57, and the last, -5.112 to -0.852, is +4.26, before frame
    // 104 sets exactly 0.
    frames[91] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-1079.7666f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[92] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-784.194f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[93] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-575.8803f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[94] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-421.3135f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[95] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-304.0216f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[96] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-214.4197f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[97] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-146.1888f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[98] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-94.9979f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[99] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-57.6519f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[100] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-31.595f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[101] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-14.697f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[102] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-5.112f, 1.633f, 0.0f), null, null, null)
    };
    
    frames[103] = new FrameInTransform[]{
      new FrameInTransform ("shop_item_symb", new Vector3 (-0.852f, 1.633f, 0.0f), null, null, null)
    };
    
    // Frame 104 ends show with the rest pose of frame 74 and the last stop event. It is the final
    // slot, at index frameCount - 1.
    frames[104] = new FrameInTransform[]{
      new FrameInTransform ("flash", new Vector3 (4.686f, 4.118f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.827f, 0.5897f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f)),
      new FrameInTransform ("shop_item_symb", new Vector3 (0f, 1.633f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (1.0f, 1.0f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 1.0f)),
      new FrameInTransform ("missionGlow", new Vector3 (0.781f, 1.491f, 0.0f), new Vector3 (0f, 0f, 0.0f), new Vector3 (0.9321f, 0.9321f, 1.0f), new Color (1.0f, 1.0f, 1.0f, 0.0f))
    };
    
    // Sized to frameCount so that each instruction index matches a frame index. Slots that are
    // never assigned keep the element type's default value.
    instructions = new Instruction[frameCount];
    // Stop events sit on frame 0 and on the last frame of each labelled run: 10, 21, 30, 74, 89
    // and 104. Moving the end frame of a run means moving its stop along with it.
    instructions[0] = new Instruction ("event", "stop");
    instructions[10] = new Instruction ("event", "stop");
    instructions[21] = new Instruction ("event", "stop");
    instructions[30] = new Instruction ("event", "stop");
    instructions[74] = new Instruction ("event", "stop");
    instructions[89] = new Instruction ("event", "stop");
    instructions[104] = new Instruction ("event", "stop");
    
    // Maps each label name to the first frame of its run. Dictionary.Add throws ArgumentException
    // on a repeated key, so each name may appear only once.
    labels = new System.Collections.Generic.Dictionary<string, int>();
    // select runs over frames 1 to 10 and ends at the stop on frame 10.
    labels.Add ("select", 1);
    // unselect runs over frames 11 to 21 and ends at the stop on frame 21.
    labels.Add ("unselect", 11);
    // buy runs over frames 24 to 30; the empty frames 22 and 23 lie between unselect's stop and
    // this start.
    labels.Add ("buy", 24);
    // cleared runs over frames 34 to 74, the longest run at 41 frames.
    labels.Add ("cleared", 34);
    // hide runs over frames 75 to 89.
    labels.Add ("hide", 75);
    // show runs over frames 90 to 104 and ends on the final frame.
    labels.Add ("show", 90);
  }
}
