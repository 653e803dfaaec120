/*
 * Holds one mission's definition and progress. The constructor builds its id, sets it to locked
 * and registers it through MissionMaster.addMission, so creating the object is enough to make it
 * available.
 */
using UnityEngine;

public class MissionVO {
	public string pic;
	public string id;
	public string trigger;
	public string resetTrigger;
	public string key;
	public string group; //The group assures that two missions from the same group are not shown at the same time
	public string description;
	public MissionStatus missionStatus;
	public int difficulty;
	public int advancement;
	public int goal;
	
	public MissionVO(string group, string trigger, int difficulty, string description, int goal, int advancement = 0, string key = "") {
		this.group = group;
		this.trigger = trigger;
		this.difficulty = difficulty;
		this.description = description;
		this.goal = goal;
		this.advancement = advancement;
		this.key = key;
		// Every mission starts locked; MissionMaster.unlock or resetAll make it ready.
		missionStatus = MissionStatus.locked;
		if(trigger == string.Empty) {
			// E.g. group "kill", difficulty 2 and trigger "jump" give "kill_2_jump"; with no
			// trigger the id is "kill_2". MissionMaster.getMissionList needs these ids to be
			// unique.
			id = group + "_" + difficulty;
		}
		else {
			id = group + "_" + difficulty + "_" + trigger;
		}
		MissionMaster.addMission(this);
	}

	public virtual string serialize() {
		// Writes every field, though load reads back only id, missionStatus and, for slotted
		// missions, advancement.
		return "[id=" + id + ",pic=" + pic + ",description=" + description + ",key=" + key + ",trigger=" + trigger + ",group=" + group + ",missionStatus=" + (int) missionStatus +",difficulty=" + difficulty + ",advancement=" + advancement + ",goal=" + goal + "]";
	}
}
