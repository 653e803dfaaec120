/*
 * A Page that lists its MissionStripe children from top to bottom and binds each one to the
 * MissionMaster slot at the same index. When a debrief page is shown, it schedules
 * highlightCompleted. That method highlights stripes finished this run one after another through
 * each stripe's nextMove callback, or else fetches and reveals new missions. hideCompleted and
 * renewMissions stagger per-stripe hide and show calls through PuppetMaster.WaitToDo and then send
 * a completion message to this GameObject.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class MissionPage : Page {

    private MissionStripe[] stripes;
    public bool isDebrief = false;
    public bool isShop = false;
    private List<MissionStripe> missionsToHighlight;
    [SerializeField]
    private int initialDelayHide = 0;
    public bool missionsWereHidden = false;
    public bool achievementPage = false;
    [SerializeField]
    private int initialDelayShow = 1;
    [SerializeField]
    private int delayShow = 45;
    [SerializeField]
    private int delayHide = 20;

    public override void init() {
        // The object is activated, and detached if its parents are still inactive, because
        // GetComponentsInChildren without includeInactive skips inactive objects. Both changes are
        // undone afterwards.
        bool isActive = gameObject.activeSelf;
        if (!isActive) gameObject.SetActive(true);
        bool mpActive = gameObject.activeInHierarchy;
        Transform store = transform.parent;
        if (!mpActive) transform.parent = null;
        stripes = GetComponentsInChildren<MissionStripe>();
        // Sorts from higher y to lower y. For stripes at y=5 and y=2, compare gives 2-5=-3, so the
        // y=5 stripe comes first. The int cast truncates, so stripes less than one unit apart
        // compare as equal.
        Array.Sort(stripes, compare);
        MissionMaster.startStatic();
        if (!achievementPage) {
            // Stripe i gets slot i, which needs at least as many stripes as MissionMaster.slots.
            int i = MissionMaster.slots.Length;
            while (i-- > 0) {
                stripes[i].receiveMissionSlot(MissionMaster.slots[i]);
            }
        }
        if (!isActive) gameObject.SetActive(false);
        if (!mpActive) transform.parent = store;
        base.init();
    }

    protected int compare(MissionStripe x, MissionStripe y) {
        return (int)(y.transform.position.y - x.transform.position.y);
    }

    public override void show(bool overrideGroup = false, bool instant = false) {
        // The early return keeps a second show from scheduling the debrief highlight twice.
        if (shown) return;

        base.show(overrideGroup, instant);
        instantUpdate();
        if (isDebrief && !MissionMaster.progressLocked) PuppetMaster.WaitToDo(highlightCompleted, 30, ActiveState.Generic);
    }

    public void highlightCompleted() {
        missionsToHighlight = new List<MissionStripe>();
        foreach (MissionStripe s in stripes) {
            if (s.willHighlight()) missionsToHighlight.Add(s);
        }
        // Highlighting takes priority. New missions are fetched only when nothing is left to
        // highlight, and onAllHighlighted is sent only when neither applies.
        if (missionsToHighlight.Count > 0) {
            highlightNext();
        } else if (MissionMaster.newMissionsAvailable) {
            MissionMaster.getNewMissions(false);
            renewMissions();
        }else{
            allHighlighted();
        }
    }

    public void allHighlighted() {
        gameObject.SendMessage("onAllHighlighted", SendMessageOptions.DontRequireReceiver);
    }

    public void highlightNext() {
        // Takes the first queued stripe and sets its nextMove to either the next highlightNext or
        // allHighlighted. The chain proceeds when that stripe calls finishHighlight. This requires
        // a non-empty queue.
        MissionStripe m = missionsToHighlight[0];
        m.highlightOnCleared();
        missionsToHighlight.RemoveAt(0);
        if (missionsToHighlight.Count > 0){
            m.nextMove = highlightNext;
        }else{
            m.nextMove = allHighlighted;
        }
    }

    public void hideCompleted() {
        int c = initialDelayHide;
        foreach (MissionStripe s in stripes) {
            if (s.willHideMission()) {
                PuppetMaster.WaitToDo(s.hideMission, c);
                c += delayHide;
            }
        }
        // c holds the running delay. If no stripe hides, c stays at initialDelayHide (0) and the
        // page hides at once. With two hiding stripes and delayHide 20, the hides run at 0 and 20
        // and the finish message at 40.
        if (c > 1) {
            PuppetMaster.WaitToDo(hideCompleteFinished, c); 
        }else {
            hide(false);
        }
    }

    private void hideCompleteFinished() {
        gameObject.SendMessage("onHideCompleteFinished", SendMessageOptions.DontRequireReceiver);
    }

    public void renewMissions() {
        int c = initialDelayShow;
        foreach (MissionStripe s in stripes) {
            if (s.willShowNewMission()) {
                PuppetMaster.WaitToDo(s.showNewMission, c);
                c += delayShow;
            }
        }
        // c starts at initialDelayShow (1), so with no new missions c stays 1 and the page hides.
        // With one stripe and delayShow 45, it shows at 1 and the finish message follows at 46.
        if (c > 1) {
            PuppetMaster.WaitToDo(showCompleteFinished, c);
        }else {
            hide(false);
        }
    }

    private void showCompleteFinished() {
        gameObject.SendMessage("onShowCompleteFinished", SendMessageOptions.DontRequireReceiver);
    }

    public void instantUpdate() {
        foreach (MissionStripe s in stripes) {
            s.update(true, isDebrief);
        }
    }

    internal void hideMissions() {
        missionsWereHidden = true;
        foreach (MissionStripe s in stripes) {
            s.forceInvisible();
        }
    }

    internal void showMissions() {
        missionsWereHidden = false;
        foreach (MissionStripe s in stripes) {
            s.forceVisible();
        }
    }
}
