/*
 * Holds the player's saved progress and settings on the object StatsCentral serializes; setting
 * golds broadcasts updateGold.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameStats:MonoBehaviour {

	public int lastFloor;
	public int bestDistanceNormal;
	public int bestDistanceInfinite;
	public int bestGoldNormal;
	public int bestGoldInfinite;
	public int bestTime;
	public bool alreadyPlayed;
	public bool potionTab = false;
	/// <summary>
	/// StatsCentral.save nulls this while serializing and restores it from the MainCharStatsVO
	/// component.
	/// </summary>
	public MainCharStatsVO mainStats;

	public float camRatio=0.98f;

	public float sfxPercent=1f;
	public float bgmPercent=1f;

	[SerializeField]
	private int _golds=0;
	public int golds{
		get{return _golds;}
		// Broadcasts on every assignment, even when the value is unchanged.
		set{_golds = value; Master.caller.Call("updateGold");}
	}

	public Language language = Language.undefined;
	[SerializeField]
	public List<BonusVO> bonusSpawns = new List<BonusVO>();

	public bool finishedMissions = false;
	public bool finishedStory = false;
	public bool finishedAllMissions = false;
	public bool roofShown = false;
	public bool tutoShown = false;
	
	public bool unlockedGame = false;
	public bool unlockedGame2 = false;

	public int numdied;
	public int numdiedInfinite;
	public bool showArrows;
	public List<int> kingsToChoose=new List<int>();

	public int numMissionsToAdd;
	
	public bool playsWithController = false;
}
