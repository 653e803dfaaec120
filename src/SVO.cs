/// <summary>
/// Describes one enemy spawn for the timeline spawner as strings. Each value is either one of the
/// keyword constants below or a numeric low-high range. The delay string is kept in delayBase. The
/// integer delay is filled in later by the spawner when a wave starts, and the spawner uses it to
/// order the wave.
/// </summary>
public class SVO {
	public string[] classToSpawn;
	public string jumpSpeed;
	public string spawnX;
	public string spawnY;
    public int delay;
	public string delayBase;
	public string fixedSide;
	public string jumpAngle;
	public string jumpDirection;

	public const string RANDOM = "random";
	public const string STRAIGHT = "straight";
	public const string ALMOST_NULL_ANGLE = "almostNullAngle";
	public const string VERY_LIGHT_ANGLE = "verylightAngle";
	public const string LIGHT_ANGLE = "lightAngle";
	public const string ANGLE = "angle";
	public const string HEAVY_ANGLE = "heavyAngle";
	public const string OUTWARD = "outward";
	public const string INWARD = "inward";
	public const string LEFT = "left";
	public const string RIGHT = "right";
	public const string SIDES = "sides";
	public const string CORNERS = "corners";
	public const string BOTTOM = "bottom";
	public const string BOTTOM_SIDES = "bottomSides";
	public const string CENTER = "center";

	public const string OVER = "over";
	public const string HIGH = "high";
	public const string MID = "mid";
	public const string LOW = "low";
	public const string SOLOW = "solow";


	public const string AUTO = "auto";
	public const string AVER = "aver";



	/// <summary>
	/// The defaults place the enemy along the bottom with high speed, a normal angle, a random
	/// direction, no fixed side and automatic height.
	/// </summary>
	public SVO(string delay, string[] classToSpawn, string spawnX = "bottom", string jumpSpeed = "high", string jumpAngle = "angle", string jumpDirection = "random", string fixedSide = "", string spawnY = "auto") {
		this.jumpSpeed = jumpSpeed;
		this.classToSpawn = classToSpawn;
		this.jumpAngle = jumpAngle;
		this.delayBase = delay;
		this.spawnX = spawnX;
		this.spawnY = spawnY;
		this.fixedSide = fixedSide;
		this.jumpDirection = jumpDirection;
	}
}
