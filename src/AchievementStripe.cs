/*
 * Waits for MissionMaster's "Initialized" event, then builds an AchievementSlot for the
 * AchievementVO registered under its title and adds it to MissionMaster.achievements.
 */
using UnityEngine;

public class AchievementStripe : MissionStripe {
	public string title;

	public AchievementStripe() {}

	void Start () {
		// MissionMaster.caller must already exist, so MissionMaster.Awake has to run before this
		// Start.
		MissionMaster.caller.Listen("Initialized", onMasterInitialized);
	}

	private void onMasterInitialized() {
		slot = new AchievementSlot();
		slot.title = title;
		// getAchievement indexes achievementVOs directly, so a title with no registered
		// AchievementVO throws here.
		slot.mission = MissionMaster.getAchievement(title);
		slot.startAchievement();
		MissionMaster.registerAchievement((AchievementSlot) slot);
	}
}
