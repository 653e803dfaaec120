/*
 * Describes one mission: its trigger name, goal, reward and progress counters, with fluent setters
 * that return the same object for chaining. The constructor builds the id from group, difficulty
 * and trigger, and uses the group as the picture. It sets the skip price to three times the reward
 * and registers the mission with MissionMaster unless the group is "null" or "achievement".
 * Example: group "jump", trigger "jumped", difficulty 2 and reward 50 give id "jump_2_jumped" and
 * skipFor 150.
 */
using System;

public class MissionVO {
    public string id;
    public string group;
    public string trigger;
    public int difficulty;
    public string description;
    public bool timeFormat = false;
    public int reward;
    public int goal;
    public int goalParam1 = 0;
    public int advParam1 = 0;
    public int goalParam2 = 0;
    public int advParam2 = 0;
    public int advancement = 0;
    public string pic;
    public string key = "";
    public MissionStatus missionStatus = MissionStatus.ready;
    public int skipFor;
    public string resetTrigger = "";
    public Func<MissionInfos, MissionInfos> missionInfo = null;
    public Func<MissionSlot, bool> missionCheck = null;

    public MissionVO(string group, string trigger, int difficulty, string description, int goal, int reward = 0) {
        this.trigger = trigger;
        this.difficulty = difficulty;
        this.description = description;
        id = group + "_" + difficulty + "_" + trigger;
        this.goal = goal;
        this.reward = reward;
        this.group = group;
        this.pic = group;
        this.skipFor = reward * 3;
        // Registration happens before any fluent setter runs, but MissionMaster receives this same
        // object, so later setter changes apply to the registered mission.
        if (group != "null" && group != "achievement")
            MissionMaster.addMission(this);
    }

    public MissionVO Pic(string value) {
        pic = value;
        return this;
    }

    public MissionVO GoalParam1(int value) {
        goalParam1 = value;
        return this;
    }

    public MissionVO GoalParam2(int value) {
        goalParam2 = value;
        return this;
    }

    public MissionVO Key(string value) {
        key = value;
        // Setting a key also marks the mission locked.
        missionStatus = MissionStatus.locked;
        return this;
    }

    public MissionVO ResetTrigger(string value) {
        resetTrigger = value;
        return this;
    }

    public MissionVO TimeFormat(bool value) {
        timeFormat = value;
        return this;
    }

    public MissionVO MissionInfo(Func<MissionInfos, MissionInfos> value) {
        missionInfo = value;
        return this;
    }

    public MissionVO MissionCheck(Func<MissionSlot, bool> value) {
        missionCheck = value;
        return this;
    }

    public virtual string serialize() {
        // The status is written as its integer value, so the saved text depends on the order of
        // the MissionStatus members.
        return "[id="+id+",missionStatus="+(int)missionStatus+"]";
    }
}
