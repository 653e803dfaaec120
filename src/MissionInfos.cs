/// <summary>
/// Holds the display fields for one mission. Each setter returns the same instance so calls can
/// chain, and MissionMaster.defaultMissionInfo takes and returns this type.
/// </summary>
public class MissionInfos {
	public string pic;
	public string description;
	public string title;
	public string advancement;
	public string reward;
	public MissionVO mission;
	public bool finished;
	public string skipFor;
	

	public MissionInfos(MissionVO mission) {
		this.mission = mission;
		// Achievements get their title here; for any other mission the title stays null until
		// Title sets it.
		if(mission is AchievementVO)
			title = ((AchievementVO) mission).title;
	}

	public MissionInfos Pic(string val) {
		pic = val;
		return this;
	}

	public MissionInfos Description(string val) {
		description = val;
		return this;
	}

	public MissionInfos Title(string val) {
		title = val;
		return this;
	}

	public MissionInfos Advancement(string val) {
		advancement = val;
		return this;
	}

	public MissionInfos Reward(string val) {
		reward = val;
		return this;
	}

	public MissionInfos SkipFor(string val) {
		skipFor = val;
		return this;
	}
}
