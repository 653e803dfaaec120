/*
 * Shows completed-mission progress as a clipped gauge and an "n/max" text. Every listener route,
 * and Start itself, ends in simpleUpdate, which reads the count from MissionMaster and redraws the
 * gauge.
 */
using UnityEngine;

public class MissionFinishedGauge : MonoBehaviour {

	private tk2dClippedSpriteSample gauge;
	private tk2dTextMesh text;
	private tk2dSprite completedSprite;
	private tk2dSprite goalSprite;
	private static int max = 100;

	// Use this for initialization
	void Start () {
		MissionMaster.caller.Listen ("updateTotalFinished", onUpdateTotalFinished);
		MissionMaster.caller.Listen ("updateTotalFinishedOnShow", simpleUpdate);
		Master.caller.Listen ("maxUpdated", onMaxUpdated);
		gauge = GetComponentInChildren<tk2dClippedSpriteSample>();
		text = GetComponentInChildren<tk2dTextMesh>();
		completedSprite = transform.FindChild("missionBG/missionBGCompleted").GetComponent<tk2dSprite>();
		goalSprite = transform.FindChild("missionBG/missionGoal").GetComponent<tk2dSprite>();
		onMaxUpdated ();
		onUpdateTotalFinished();
	}

	void onMaxUpdated() {
		simpleUpdate();
	}

	public static void setMax(int val) {
		max = val;
		Master.caller.Call ("maxUpdated");
	}

	void onUpdateTotalFinished() {
		// Inactive gauges skip this event; the on-show event refreshes them whether or not they
		// are active.
		if (gameObject.activeInHierarchy) {
			animUpdate ();
		}
	}

	void simpleUpdate() {
		int total = MissionMaster.getCompletedMissionCount ();
		if(Global.infiniteMode) {
			total -= 40;
			max = 30;
			goalSprite.spriteId = goalSprite.GetSpriteIdByName("mission_flag");
		} else {
			max = 40;
			goalSprite.spriteId = goalSprite.GetSpriteIdByName("mission_key_mini");
		}
		// Example: infinite mode with 52 completed gives 12/30 and a clip width of 0.4. Normal
		// mode with 45 completed caps at 40/40 and shows the completed sprite.
		total = Mathf.Min (total, max);
		text.text = total + "/" + max + "|info_quests_completion";
		gauge.clipTopRight = new Vector2 (((float)total) / max, 1);
		if(((float) total) / max >= 1) {
			completedSprite.color = new Color(1f,1f,1f,1f);
		} else {
			completedSprite.color = new Color(1f,1f,1f,0f);
		}
		// Commit rebuilds the mesh so the new text appears.
		text.Commit ();
	}

	void animUpdate() {
		simpleUpdate ();
	}
}
