using UnityEngine;
 
public partial class timeline_lavaTop : Timeline
{
    /// <summary>
    /// Empty constructor; this timeline adds no events beyond the Timeline base.
    /// </summary>
    public timeline_lavaTop()
    {
    }

    /// <summary>
    /// Placeholder for the missing keyframe data (art): one empty frame, no instructions.
    /// </summary>
    protected override void getFile()
    {
        frames = new FrameInTransform[][] { new FrameInTransform[0] };
        instructions = new Instruction[1];
    }
}
