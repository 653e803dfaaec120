/*
 * Plain data for one scripted shot: the shooter index that fires, the pattern frame it fires on,
 * an angle offset in degrees, and whether it aims at the target.
 */
#region
#endregion

public class PVO {
    public float angle;
    public bool aiming;
    public int timing;
    public int shooter;

    public PVO(int shooter, int timing, float angle = 0, bool aiming = false) {
        this.angle = angle;
        this.aiming = aiming;
        this.timing = timing;
        this.shooter = shooter;
    }
}
