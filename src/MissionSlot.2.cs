/*
 * Holds one mission at a time and tracks its progress. receiveMission subscribes incrementMission
 * to the mission's trigger on MissionMaster.caller, plus onResetMission when there is a reset
 * trigger. Each trigger event adds one to advancement and runs the check. update reports progress
 * or completion on the slot's caller. On completion it also reports on MissionMaster.caller with
 * the slot's index, then unsubscribes and marks the mission finishedThisRun. Missions whose
 * trigger is "update" are instead polled through a PuppetMaster update keyed "mission_<id>" once
 * beginGameplay runs.
 */
using UnityEngine;
using System;


public class MissionSlot {

    public MissionVO mission;
    Func<MissionSlot, bool> missionCheck;
    public Caller caller;
    int lastAdvancement;
    public int incrementation;
    public string title;

    public MissionSlot() {
        caller = new Caller();
    }

    public void receiveMission(MissionVO mission) {
        // A null mission is ignored. Any current mission is reset and unsubscribed before the new
        // one replaces it.
        if (mission == null) return;
        if (this.mission != null) {
            releaseLastMission();
        }
        // Finished and noMission missions are stored for display but get no listeners and keep
        // their status. Every other status, including locked or bought, becomes chosen.
        if (mission.missionStatus != MissionStatus.finished && mission.missionStatus != MissionStatus.finishedThisRun && mission.missionStatus != MissionStatus.noMission) {
            if (mission.missionCheck == null) {
                missionCheck = MissionMaster.defaultMissionCheck;
            }else{
                missionCheck = mission.missionCheck;
            }
            // A null reset trigger is normalized to "", which means no reset listener is added.
            if (mission.resetTrigger == null) mission.resetTrigger = "";
            mission.missionStatus = MissionStatus.chosen;
            if (mission.resetTrigger != "") MissionMaster.caller.Listen(mission.resetTrigger, onResetMission);
            MissionMaster.caller.Listen(mission.trigger, incrementMission);
        }
        this.mission = mission;
        if (mission.missionInfo == null) mission.missionInfo = MissionMaster.defaultMissionInfo;
        caller.Call("newMission");
    }

    void onResetMission() {
        resetMission();
        caller.Call("resetted");
    }

    private void resetMission() {
        // The chained assignment zeroes lastAdvancement too, so the following update reports an
        // incrementation of 0.
        lastAdvancement = mission.advancement = mission.advParam1 = mission.advParam2 = 0;
        update(false);
    }

    private void freezeMission() {
        if (mission.resetTrigger == null) mission.resetTrigger = "";
        if (mission.resetTrigger != "") MissionMaster.caller.CancelListen(mission.resetTrigger, onResetMission);
        MissionMaster.caller.CancelListen(mission.trigger, incrementMission);
        missionCheck = null;
        // Sets the "mission_<id>" update entry that beginGameplay may have registered to null.
        PuppetMaster.SetUpdate(null, "mission_" + mission.id, ActiveState.Play);
    }

    public void disableMission() {
        PuppetMaster.SetUpdate(null, "mission_" + mission.id, ActiveState.Play);
        // Listeners stay subscribed, but incrementMission ignores any status other than chosen.
        // beginGameplay turns disabled back into chosen.
        mission.missionStatus = MissionStatus.disabled;
        resetMission();
        caller.Call("disabled");
    }

    public void releaseLastMission() {
        // Reset runs before freeze while mission is still set, because both dereference it.
        resetMission();
        freezeMission();
        missionCheck = null;
        mission = null;
    }

    void incrementMission() {
        // Only chosen missions count triggers. Once update marks one finishedThisRun, further
        // events do nothing.
        if (mission.missionStatus == MissionStatus.chosen) {
            mission.advancement++;
            update(missionCheck(this));
        }
    }

    public void beginGameplay() {
        if (mission.missionStatus == MissionStatus.finishedThisRun || mission.missionStatus == MissionStatus.finished || mission.missionStatus == MissionStatus.noMission) {
            return;
        }
        if (mission.missionStatus == MissionStatus.disabled) mission.missionStatus = MissionStatus.chosen;
        if (mission.trigger == "update") PuppetMaster.SetUpdate(simpleUpdate, "mission_" + mission.id, ActiveState.Play);
    }

    internal void simpleUpdate() {
        // missionCheck is null after freezeMission, which guards against a poll arriving after
        // completion.
        if (missionCheck != null) update(missionCheck(this));
    }

    public void buy() {
        mission.missionStatus = MissionStatus.bought;
    }

    public MissionInfos getMissionInfos() {
        MissionInfos mi = new MissionInfos(mission)
            .Pic(mission.pic)
            .Reward("@ " + MissionMaster.spacify(mission.reward))
            .Description(mission.description)
            .SkipFor("@ " + MissionMaster.spacify(mission.skipFor));
        if (mission.missionStatus == MissionStatus.finished || mission.missionStatus == MissionStatus.finishedThisRun) {
            mi.finished = true;
            mi.Advancement("Finished");
        }else{
            mi.finished = false;
            // For example, goal 10 with advancement 3 shows the spacified "7" followed by " To
            // Go".
            mi.Advancement(MissionMaster.spacify(mission.goal - mission.advancement) + " To Go");
        }
        if (mission.missionInfo != null) mission.missionInfo(mi);
        return mi;
    }

    internal void update(bool accomplished) {
        // incrementation is the progress since the last report, readable by listeners during the
        // calls below. Example: lastAdvancement 4 and advancement 5 give 1. It goes back to 0
        // afterwards.
        incrementation = mission.advancement - lastAdvancement;
        if (accomplished) {
            caller.Call("accomplished");
            // Achievements report their index in MissionMaster.achievements, others their index in
            // MissionMaster.slots. An index that is not found is sent as "-1".
            if (mission.group == "achievement") {
                MissionMaster.caller.Call("accomplishedAchievement", Array.IndexOf(MissionMaster.achievements, this).ToString());
            }else{
                MissionMaster.caller.Call("accomplished", Array.IndexOf(MissionMaster.slots, this).ToString());
            }
            freezeMission();
            mission.missionStatus = MissionStatus.finishedThisRun;
        }else{
            caller.Call("update");
        }
        lastAdvancement = mission.advancement;
        incrementation = 0;
    }

    public string serialize() {
        return "[index=" + Array.IndexOf(MissionMaster.slots, this) + ",id="+mission.id+",advancement="+mission.advancement+"]";
    }

    public bool checkIfShowMission() {
        return mission.missionStatus != MissionStatus.noMission && !MissionMaster.progressLocked;
    }

    internal void startAchievement() {
        // Sets the check without subscribing to any trigger, unlike receiveMission.
        missionCheck = mission.missionCheck;
        if (missionCheck == null) missionCheck = MissionMaster.defaultMissionCheck;
    }
}
