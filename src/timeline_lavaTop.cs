using UnityEngine;
 
public partial class timeline_lavaTop : Timeline
{
    /// <summary>
    /// Empty constructor; this timeline adds no events beyond the Timeline base.
    /// </summary>
    public timeline_lavaTop()
    {
    }
}
