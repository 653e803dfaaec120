/*
 * Builds one achievement. The MissionVO base registers it under group "achievement", then its id
 * is replaced by the title and it is registered by title; serialize keeps only the fields that
 * parseAchievements restores.
 */
using UnityEngine;

public class AchievementVO : MissionVO {
	public string title;

	public AchievementVO(string title, string description, string trigger, string pic, int goal) : base("achievement", trigger, 0, description, goal) {
		this.title = title;
		id = title;
		this.pic = pic;
		missionStatus = MissionStatus.achievement;
		MissionMaster.registerAchievementVO(this);
	}

	public override string serialize() {
		return "[id=" + id + ",advancement=" + advancement + ",missionStatus=" + (int) missionStatus + "]";
	}
}
