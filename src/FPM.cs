/*
 * Mission progress checks. Each takes a MissionSlot, writes the current progress into its
 * mission's advancement from GameMaster.helper or from its own counters, and returns whether the
 * goal is met. Time-limited variants use advParam1 as a per-call counter against goalParam1 and
 * disable the mission once it runs out.
 */
using UnityEngine;

public class FPM {
	
	public static bool checkHeight(MissionSlot mission) {
		mission.mission.advancement = (int)GameMaster.helper.currentDist;
		return mission.mission.advancement>=mission.mission.goal;
	}
	
	public static bool checkHeightWhereIFell(MissionSlot mission) {
		// Progress is distance climbed since the recorded fall point, not total height.
		mission.mission.advancement = (int)GameMaster.helper.currentDist-(int)GameMaster.helper.currentDistWhereIFell;
		return mission.mission.advancement>=mission.mission.goal;
	}
	
	public static bool checkHeightBeforeTime(MissionSlot mission) {
		mission.mission.advancement = (int)GameMaster.helper.currentDist;
		// Post-increment: the mission is disabled on the call where the count before incrementing
		// has reached goalParam1.
		if (mission.mission.advParam1++>=mission.mission.goalParam1) {
			mission.disableMission();
		}
		return mission.mission.advancement>=mission.mission.goal;
	}

	public static bool checkSpeed(MissionSlot mission) {
		
		mission.mission.advancement = (int)GameMaster.helper.speedMeter.curSpeed;
		
		return mission.mission.advancement>=mission.mission.goal;
	}
	
	internal static bool checkDash(MissionSlot mission) {
		// Counts calls. With goal 3, calls one to three see 0, 1, 2 and fail; the fourth sees 3
		// and succeeds.
		return mission.mission.advancement++>=mission.mission.goal;
	}
	
	internal static bool checkGold (MissionSlot mission) {
		// Gold progress is the sum of the stored base, both gold counters and the current
		// distance.
		mission.mission.advancement = (int)(mission.mission.advParam1 + GameMaster.helper.goldGiven + GameMaster.helper.goldGiven2 + GameMaster.helper.currentDist);
		return mission.mission.advancement>=mission.mission.goal;
	}

	internal static bool checkComboBoost (MissionSlot mission) {
		mission.mission.advancement = (int)GameMaster.helper.comboBoostProgress;
		return mission.mission.advancement>=mission.mission.goal;
	}

	/// <summary>
	/// Never succeeds; it only disables the mission after goalParam1 calls.
	/// </summary>
	internal static bool checkTime (MissionSlot mission) {
		if (mission.mission.advParam1++>=mission.mission.goalParam1) {
			mission.disableMission();
		}
		return false;
	}

	internal static bool checkTimeBossKill (MissionSlot mission) {
		// Succeeds only if progress was already positive and realTime is within goalParam1 plus 5.
		// Advancement is then normalised to 1 on success or 0 on failure.
		if (GameMaster.helper.realTime<=mission.mission.goalParam1+5 && mission.mission.advancement>0) {
			mission.mission.advancement = 1;
			return true;
		} else {
			mission.mission.advancement = 0;
			return false;
		}
	}
}
