using UnityEngine;

/// <summary>
/// The hero's stats as the run uses them, worked out from the bought levels (GameMaster.mainStats)
/// by setStats. Sits on the hero; the per-level tables are indexed by the level.
/// </summary>
public class MainCharStatsHandler : MonoBehaviour {
	public static MainCharStatsHandler instance;

	// One armour animation per armor level.
	public tk2dSpriteAnimation[] anims;

	private float[] speeds = new float[] {0f, 0.4f, 0.8f, 1.2f, 1.6f, 2f, 2.4f};
	private float[] launchPowers = new float[] {100f, 130f, 165f, 205f, 250f, 300f, 360f};
	private float[] frictions = new float[] {0.002f, 0.0017f, 0.0015f, 0.0013f, 0.0011f, 0.0009f, 0.0007f};

	// Share of the combo lost on a hit, and of the speed lost on a fall.
	public float comboLose = 0.5f;
	public float fallPenalty = 0.1f;
	// Frames before the next dive.
	public int cooldown = 12;

	public int armor;
	public int sword;
	public int boots;
	public int rocket;
	public int bonus;
	public int extraction;
	public int potion;
	public float launchPower;
	public float friction;
	public tk2dSpriteAnimation anim;
	public Bonus instaBonus = new Bonus();
	private int luckLevel;

	void Awake() {
		instance = this;
	}

	/// <summary>
	/// A potion's boots bonus counts while the hero reads it, past the last level if need be.
	/// </summary>
	public float speed {
		get {
			return speeds[Mathf.Min(boots + instaBonus.boots, speeds.Length - 1)];
		}
	}

	/// <summary>
	/// The drop tables hold 11 entries, read from luck up to luck + 4 (+ 5 at luck 6), so luck stays
	/// at most 6.
	/// </summary>
	public int luck {
		get {
			return Mathf.Min(luckLevel + instaBonus.luck, 6);
		}
	}

	public void setStats(MainChar chr) {
		MainCharStatsVO stats = GameMaster.mainStats;
		armor = stats.armor;
		sword = stats.sword;
		boots = stats.boots;
		rocket = stats.rocket;
		bonus = stats.bonus;
		extraction = stats.extraction;
		potion = stats.potion;
		luckLevel = stats.luck;
		launchPower = launchPowers[stats.rocket];
		friction = frictions[stats.oil];
		anim = anims[stats.armor];
		instaBonus = new Bonus();
		chr.myStats = this;
	}
}
