/// <summary>
/// Holds one scheduled level event: the climb distance it fires at, its kind (door by default), a
/// step index where -1 means the next step, and a wait flag.
/// </summary>
public class LevelEvent {
	public const string CHANGE_STEP = "changeStep";
	public const string CHANGE_FILLER_SPAWN = "changeFillerSpawn";
	public const string SPAWN_SPECIAL = "spawnSpecial";
	public const string MESSAGE = "message";
	public string type;
	public int select;
	public int time;
	public bool waitEndOfBulk;
	public LevelEvent(int time, string type = "door", int select = -1, bool waitEndOfBulk = false) {
		this.type = type;
		this.select = select;
		this.time = time;
		this.waitEndOfBulk = waitEndOfBulk;
	}
}
