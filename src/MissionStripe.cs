/*
 * A MonoBehaviour that displays one MissionSlot and relays stage changes to the IMission_Component
 * behaviours on it and its children, and to SendMessage receivers on its GameObject. The page
 * drives it. willHighlight, willHideMission and willShowNewMission report which transitions apply.
 * highlightOnCleared promotes finishedThisRun to finished. hideMission marks the stripe as in
 * transit so a later showNewMission displays its new mission. nextMove is the page's continuation,
 * which finishHighlight runs.
 */
using UnityEngine;
using System.Linq;
using System;

public class MissionStripe : MonoBehaviour {

    public MissionSlot slot;
    public MissionInfos infos;
    private IMission_Component[] components;
    public bool noMission = false;
    private bool missionTransit = false;
    public Action nextMove;

    private void Awake() {
        // Collects every MonoBehaviour on this object or its children that implements
        // IMission_Component, then calls init on each with this stripe.
        components =
        (from a in GetComponentsInChildren<MonoBehaviour>()
         where (
                 from k in a.GetType().GetInterfaces()
                 where k == typeof(IMission_Component)
                 select k
                ).Any()
         select (IMission_Component)a).ToArray();
        foreach (IMission_Component mco in components) {
            mco.init(this);
        }
    }

    public void finishHighlight() {
        // nextMove is set by MissionPage.highlightNext and is null until then.
        nextMove();
    }

    public void buy() {
        slot.buy();
    }

    public bool willHighlight() {
        return slot.mission.missionStatus == MissionStatus.finishedThisRun;
    }

    public void highlightOnCleared() {
        if (slot.mission.missionStatus == MissionStatus.finishedThisRun) {
            slot.mission.missionStatus = MissionStatus.finished;
            gameObject.SendMessage("highlightOnCleared", SendMessageOptions.DontRequireReceiver);
            foreach (IMission_Component mco in components) {
                mco.highlight();
            }
        }
    }

    public bool willHideMission() {
        // Bought (skipped) missions are hidden just like finished ones.
        return slot.mission.missionStatus == MissionStatus.finished || slot.mission.missionStatus == MissionStatus.bought;
    }

    public void hideMission() {
        missionTransit = true;
        gameObject.SendMessage("hide", SendMessageOptions.DontRequireReceiver);
    }

    public bool willShowNewMission() {
        // True only between hideMission and showNewMission, and only while the slot holds a
        // mission.
        return slot.mission != null && missionTransit;
    }

    public void showNewMission() {
        missionTransit = false;
        update(false, false);
        if (!noMission) gameObject.SendMessage("show", SendMessageOptions.DontRequireReceiver);
        else gameObject.SendMessage("showNoMission", SendMessageOptions.DontRequireReceiver);
    }

    internal void receiveMissionSlot(MissionSlot slot) {
        this.slot = slot;
    }

    public void update(bool instant = true, bool parentIsDebrief = false) {
        // AchievementVO missions are still displayed even when the slot says not to show them.
        if (!slot.checkIfShowMission() && !(slot.mission is AchievementVO)) {
            visible(false);
            SendMessage("onUnavailable", SendMessageOptions.DontRequireReceiver);
            return;
        }
        SendMessage("onAvailable", SendMessageOptions.DontRequireReceiver);
        // noMission set means the stripe was hidden for unavailability, so it is made visible
        // again.
        if (noMission) visible(true);

        infos = slot.getMissionInfos();
        // On a debrief, a mission finished this run still displays as unfinished until its
        // highlight plays.
        if (parentIsDebrief && slot.mission.missionStatus == MissionStatus.finishedThisRun) infos.finished = false;
        foreach (IMission_Component mco in components)  {
            // instant refreshes the components in place, while the other path runs their
            // newMission transition.
            if (instant) mco.update();
            else mco.newMission();
        }
    }

    private void visible(bool val) {
        // noMission tracks hidden-for-unavailability state; forceInvisible and forceVisible leave stripes hidden for
        // unavailability untouched.
        noMission = !val;
        Renderer[] rends = GetComponentsInChildren<Renderer>();
        foreach (Renderer rend in rends) {
            rend.enabled = val;
        }
        Collider[] cols = GetComponentsInChildren<Collider>();
        foreach (Collider col in cols) {
            col.enabled = val;
        }
    }

    /// <summary>
    /// Example: reward 10 gives skipFor 30, so a purse of 30 can buy an unfinished mission.
    /// </summary>
    public bool canBeBought(int purse) {
        return  slot.mission.skipFor <= purse &&
                slot.mission.missionStatus != MissionStatus.finishedThisRun && 
                slot.mission.missionStatus != MissionStatus.finished &&
                slot.mission.missionStatus != MissionStatus.noMission;
    }

    internal void forceInvisible() {
        // visible(false) sets noMission, so it is cleared again and forceVisible can still restore
        // the stripe.
        if (!noMission) { visible(false); noMission = false; }
    }

    internal void forceVisible() {
        if (!noMission) visible(true);
    }
}
