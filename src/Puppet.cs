/*
 * Schedules per-object work on the shared PuppetMaster: frame-counted delays, per-frame update
 * actions, HOTween tweens and message listens registered with a static Caller per ActiveState.
 * Whenever PuppetMaster raises OnChangeGameState, checkIfActive compares the new state with
 * activeState or activeStates; HardPause and HardResume then switch Behaviours in the hierarchy
 * and suspend or restore delays, updates and tweens. Pause and Resume do the same on request, but
 * their suspended delays are recorded in inactiveDelays so a game-state resume leaves them
 * stopped. Pooled calls Pool and Unpool to clear and refill this state when the object is reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Listens, WaitToDo and SetUpdate rely on puppetMaster, which init creates, so init must run
/// before them; Awake calls it.
/// </summary>
public class Puppet : MonoBehaviour {
    /// <summary>
    /// One PuppetMaster shared by every puppet; its tasks and updates lists are what actually get
    /// run each frame.
    /// </summary>
    internal static PuppetMaster puppetMaster;

    public ActiveState activeState = ActiveState.Play;
    public ActiveState[] activeStates;

    /// <summary>
    /// One Delay per tag; entries leave when a delay fires (through DiscardDelay), is cancelled or
    /// the puppet is pooled.
    /// </summary>
    internal Dictionary<string, Delay> myDelays = new Dictionary<string, Delay>();
    /// <summary>
    /// Update actions by tag; they stay here while paused so ResumeUpdates can put them back into
    /// the master list.
    /// </summary>
    internal Dictionary<string, Action> myUpdates = new Dictionary<string, Action>();
    /// <summary>
    /// Delays stopped by SuspendWaitToDo; ResumeWaitToDoOnPause skips these, so only ResumeWaitToDo
    /// restarts them.
    /// </summary>
    internal List<Delay> inactiveDelays = new List<Delay>();
    /// <summary>
    /// Created on first use by Tween or GetTween.
    /// </summary>
    private Dictionary<string, TweenPausedCouple> tweens;
    /// <summary>
    /// Local record of what was passed to the Caller, so SuspendListens, ResumeListens and
    /// DeleteListens can cancel or re-register it.
    /// </summary>
    private Dictionary<string, List<Action>> listens;
    private Dictionary<string, List<Action<string>>> listenStrings;
    private bool _visible = true;
    private Renderer[] renders;
    /// <summary>
    /// Counter for auto tags "_auto_1", "_auto_2" and so on; it is never reset, so tags stay unique
    /// within this puppet.
    /// </summary>
    private int ids;
    public bool isActive = true;
    public bool pooled = false;
    private static Dictionary<ActiveState, Caller> callers = new Dictionary<ActiveState, Caller>();

    void Awake() {
        init();
    }

    /// <summary>
    /// Subscribes to the static game-state event; OnDestroy removes that subscription.
    /// </summary>
    internal virtual void init() {
        if (puppetMaster == null) {
            puppetMaster = new GameObject("PuppetMaster", typeof (PuppetMaster)).GetComponent<PuppetMaster>();
        }

        PuppetMaster.OnChangeGameState += new EventHandler(OnChangeGameState);

        // checkIfActive also sets isActive, which decides below whether new delays and updates go
        // straight into the master lists.
        bool act = checkIfActive(PuppetMaster.gameState);
        if (!act) {
            HardPause();
        }
    }

    /// <summary>
    /// Time is counted in PuppetMaster Update calls: it tests time-- &lt;= 0, so time 2 goes 2, 1,
    /// 0 and runs on the third Update after scheduling.
    /// </summary>
    public void WaitToDo(Action action, int time, string tag) {
        // A delay already under this tag is taken out of the master list and replaced.
        if (myDelays.ContainsKey(tag)) {
            puppetMaster.tasks.Remove(myDelays[tag]);
        }
        Delay w = new Delay(time, action, this, tag);
        // When inactive the delay is stored disabled and not scheduled; ResumeWaitToDoOnPause
        // schedules it on resume because it is not in inactiveDelays.
        if (isActive) {
            puppetMaster.tasks.Add(w);
        } else {
            w.enabled = false;            
        }
        myDelays[tag] = w;
    }

    /// <summary>
    /// Returns the generated tag so the caller can cancel or query the delay later.
    /// </summary>
    public string WaitToDo(Action action, int time) {
        ids++;
        string tag = "_auto_" + ids;
        Delay w = new Delay(time, action, this, tag);
        if (isActive) {
            puppetMaster.tasks.Add(w);
        } else {
            w.enabled = false;
        }
        myDelays[tag] = w;
        return tag;
    }

    /// <summary>
    /// Beware of the garbage!
    /// </summary>
    /// <param name="action"></param>
    /// <param name="time"></param>
    /// <param name="tag"></param>
    /// <param name="p_funcParms"></param>
    public void WaitToDo(Action<object[]> action, int time, string tag = null, params object[] p_funcParms) {
        // With no tag an auto tag is generated, as in the overload above, but it is not returned.
        if (tag == null) {
            ids++;
            tag = "_auto_" + ids;
        }
        if (myDelays.ContainsKey(tag)) {
            puppetMaster.tasks.Remove(myDelays[tag]);
        }
        Delay w = new Delay(time, action, this, tag, p_funcParms);
        if (isActive) {
            puppetMaster.tasks.Add(w);
        } else {
            w.enabled = false;
        }
        myDelays[tag] = w;
    }

    /// <summary>
    /// Does nothing when no Caller was set for this puppet's activeState; otherwise registers with
    /// it and records the pair locally.
    /// </summary>
    public void Listen(String toListen, Action action) {
        if (callers.ContainsKey(activeState)) {
            callers[activeState].Listen(toListen, action);
            if (listens == null) {
                listens = new Dictionary<string, List<Action>>();
            }
            if (!listens.ContainsKey(toListen)) {
                listens.Add(toListen, new List<Action>());
            }

            listens[toListen].Add(action);
        }
    }

    public void Listen(String toListen, Action<String> action) {
        if (callers.ContainsKey(activeState)) {
            callers[activeState].Listen(toListen, action);
            if (listenStrings == null) {
                listenStrings = new Dictionary<string, List<Action<string>>>();
            }
            if (!listenStrings.ContainsKey(toListen)) {
                listenStrings.Add(toListen, new List<Action<string>>());
            }

            listenStrings[toListen].Add(action);
        }
    }

    public void CancelListen(String toListen, Action action) {
        if (callers.ContainsKey(activeState)) {
            callers[activeState].CancelListen(toListen, action);
            if (listens != null && listens.ContainsKey(toListen)) {
                listens[toListen].Remove(action);
            }
        }
    }

    public void CancelListen(String toListen, Action<string> action) {
        if (callers.ContainsKey(activeState)) {
            callers[activeState].CancelListen(toListen, action);
            if (listenStrings != null && listenStrings.ContainsKey(toListen)) {
                listenStrings[toListen].Remove(action);
            }
        }
    }

    /// <summary>
    /// Adds or replaces the Caller used by every puppet whose activeState equals state.
    /// </summary>
    public static void SetCaller(ActiveState state, Caller caller) {
        if (callers.ContainsKey(state)) {
            callers[state] = caller;
        } else {
            callers.Add(state, caller);
        }
    } 

    /// <summary>
    /// Adds to the remaining frame count; a negative value shortens it, so a delay at 10 given -4
    /// has 6 left. Unknown tags are ignored.
    /// </summary>
    public void changeWait(string tag, int time) {
        if (!myDelays.ContainsKey(tag)) {
            return;
        }
        Delay w = myDelays[tag];
        w.time += time;
    }

    /// <summary>
    /// Kills and forgets the tween under tag, if any.
    /// </summary>
    public void Tween(object TweenNull, string tag) {
        if (tweens != null && tweens.ContainsKey(tag)) {
            tweens[tag].tween.Kill();
            tweens.Remove(tag);
        }
    }

    public Tweener Tween(object p_target, float p_duration, TweenParms p_parms, string tag) {
        if (tweens == null) {
            tweens = new Dictionary<string, TweenPausedCouple>();
        }
        Tweener t = HOTween.To(p_target, p_duration, p_parms);
        bool pausedAtStart = t.isPaused;
        // A tween started while the puppet is disabled starts paused. It records its own pause
        // state, so ResumeTweens starts it unless it was created paused.
        if (!enabled) {
            t.Pause();
        }

        // Replacing a tag kills the previous tween, so each tag drives at most one live tween.
        if (tweens.ContainsKey(tag)) {
            tweens[tag].tween.Kill();
            tweens.Remove(tag);
        }
        tweens.Add(tag, new TweenPausedCouple(t, pausedAtStart));

        return t;
    }

    public Tweener GetTween(string tag) {
        if (tweens == null) {
            tweens = new Dictionary<string, TweenPausedCouple>();
        }
        if (tweens.ContainsKey(tag)) {
            return tweens[tag].tween;
        }
        return null;
    }

    public bool HasWaitToDo(string tag) {
        return myDelays.ContainsKey(tag);
    }

    /// <summary>
    /// Remaining frame count, or -1 when no delay has that tag.
    /// </summary>
    public int GetWaitToDoTime(string tag) {
        if (myDelays.ContainsKey(tag)) {
            return myDelays[tag].time;
        } else {
            return -1;
        }
    }

    /// <summary>
    /// With no tag every delay is removed and destroyed; with a tag only that one is unscheduled
    /// and dropped.
    /// </summary>
    public void CancelWaitToDo(string tag = null) {
        if (tag == null) {
            DeleteDelays();
        } else {
            if (myDelays.ContainsKey(tag)) {
                puppetMaster.tasks.Remove(myDelays[tag]);
                myDelays.Remove(tag);
            }
        }
    }

    /// <summary>
    /// Unlike SuspendWaitToDoOnPause, this records each delay in inactiveDelays so a game-state
    /// resume does not restart it.
    /// </summary>
    public void SuspendWaitToDo(string tag = null) {
        if (tag == null) {
            var list = myDelays.Values;
            foreach (Delay wtd in list) {
                puppetMaster.tasks.Remove(wtd);
                if (!inactiveDelays.Contains(wtd)) inactiveDelays.Add(wtd);
                wtd.enabled = false;
            }
        } else {
            if (myDelays.ContainsKey(tag)) {
                Delay wtd = myDelays[tag];
                puppetMaster.tasks.Remove(wtd);
                if (!inactiveDelays.Contains(wtd)) inactiveDelays.Add(wtd);
                wtd.enabled = false;
            }
        }
    }

    /// <summary>
    /// Only disabled delays are re-added, so a delay already running is not put into the master
    /// list twice.
    /// </summary>
    public void ResumeWaitToDo(string tag = null) {
        if (tag == null) {
            var list = myDelays.Values;
            foreach (Delay wtd in list) {
                if (!wtd.enabled) {
                    puppetMaster.tasks.Add(wtd);
                    inactiveDelays.Remove(wtd);
                    wtd.enabled = true;
                }
            }
        } else {
            if (myDelays.ContainsKey(tag)) {
                Delay wtd = myDelays[tag];
                if (!wtd.enabled) {
                    wtd.enabled = true;
                    inactiveDelays.Remove(wtd);
                    puppetMaster.tasks.Add(wtd);
                }
            }
        }
    }

     
    /// <summary>
    /// A null action cancels instead, and with a null tag CancelUpdate removes every update of this
    /// puppet.
    /// </summary>
    public void SetUpdate(Action action, string tag = null) {
        if (action != null) {
            if (tag == null) {
                Debug.LogError("Tag must not be null if action is not null");
                return;
            }
            if (myUpdates.ContainsKey(tag)) {
                puppetMaster.updates.Remove(myUpdates[tag]);
            }
            myUpdates[tag] = action;
            if (isActive) {
                puppetMaster.updates.Add(action);
            }
        } else {
            // Replacing a tag removes the old action from the master list first; an inactive
            // puppet only stores the action until ResumeUpdates runs.
            CancelUpdate(tag);
        }
    }

    public void CancelUpdate(string tag = null) {
        if (tag == null) {
            DeleteUpdates();
        } else {
            if (myUpdates.ContainsKey(tag)) {
                puppetMaster.updates.Remove(myUpdates[tag]);
                myUpdates.Remove(tag);
            }
        }
    }

    /// <summary>
    /// Clears delays, updates and tweens outright; listens are only cancelled with the Caller and
    /// kept locally for ResumeListens.
    /// </summary>
    internal void Pool() {
        if (!pooled) {
            DeleteDelays();
            DeleteUpdates();
            pooled = true;
            DeleteTweens();
            SuspendListens();
        }
    }

    /// <summary>
    /// Pooled restores myUpdates and myDelays before calling this, so ResumeUpdates reschedules the
    /// restored actions.
    /// </summary>
    internal void Unpool() {
        if (pooled) {
            ResumeUpdates();
            ResumeWaitToDoOnPause();
            ResumeListens();
            // Set true here without checking the current game state.
            isActive = true;
            pooled = false;
        }
    }

    /// <summary>
    /// Called by Delay.doIt before it runs its action, so the action can schedule the same tag
    /// again without that new delay being removed.
    /// </summary>
    internal void DiscardDelay(string tag) {
        myDelays.Remove(tag);
    }

    /// <summary>
    /// Removes actions from the master list but keeps them in myUpdates, unlike DeleteUpdates.
    /// </summary>
    protected void RemoveUpdates() {
        var values = myUpdates.Values;
        foreach (Action wtd in values) {
            puppetMaster.updates.Remove(wtd);
        }
    }

    protected void ResumeUpdates() {
        var values = myUpdates.Values;
        foreach (Action wtd in values) {
            puppetMaster.updates.Add(wtd);
        }
    }


    private void DeleteDelays() {
        var list = myDelays.Values;
        foreach (Delay wtd in list) {
            puppetMaster.tasks.Remove(wtd);
            // destroy nulls the Delay's action and puppet references.
            wtd.destroy();
        }
        myDelays.Clear();
    }

    private void DeleteUpdates() {
        var list = myUpdates.Values;
        foreach (Action wtd in list) {
            puppetMaster.updates.Remove(wtd);
        }
        myUpdates.Clear();
    }

    /// <summary>
    /// Ignored while pooled; e is expected to be an ActiveEvent. Only a change between active and
    /// inactive triggers HardPause or HardResume.
    /// </summary>
    private void OnChangeGameState(object sender, EventArgs e) {
        if (!pooled) {
            ActiveEvent state = (ActiveEvent) e;
            ActiveState stat = state.str;

            // Read before checkIfActive overwrites isActive.
            bool enabledNow = isActive;
            bool actNow = checkIfActive(stat);
            if (!actNow) {
                if (enabledNow) {
                    HardPause();
                }
            } else {
                if (!enabledNow) {
                    HardResume();
                }
            }
        }
    }


    /// <summary>
    /// Generic is active in every state; Multi is active when stat is one of activeStates, e.g.
    /// activeStates {Play, Menu} with stat Menu gives true; any other value must equal stat. The
    /// result is also written to isActive.
    /// </summary>
    private bool checkIfActive(ActiveState stat) {
        bool new_enabled = false;
        if (activeState == ActiveState.Generic) {
            new_enabled = true;
        } else if (activeState == ActiveState.Multi) {
            int ii = activeStates.Length;
            while (ii-- > 0) {
                if (activeStates[ii] == stat) {
                    new_enabled = true;
                    break;
                }
            }
        } else {
            new_enabled = (stat == activeState);
        }

        isActive = new_enabled;
        return new_enabled;
    }

    /// <summary>
    /// Disables every Behaviour in the hierarchy, this Puppet included, so enabled is false
    /// afterwards and Tween starts new tweens paused.
    /// </summary>
    protected virtual void HardPause() {
        var i = GetComponentsInChildren<Behaviour>();
        int ii = i.Length;
        while (ii-- > 0) {
            i[ii].enabled = false;
        }
        isActive = false;


        // The OnPause variant does not mark delays in inactiveDelays, so HardResume brings them
        // all back.
        SuspendWaitToDoOnPause();
        RemoveUpdates();
        SuspendTweens();
    }

    /// <summary>
    /// Same as HardPause except that delays are marked in inactiveDelays, so only Resume, not a
    /// game-state change, restarts them.
    /// </summary>
    public virtual void Pause() {
        var i = GetComponentsInChildren<Behaviour>();
        int ii = i.Length;
        while (ii-- > 0) {
            i[ii].enabled = false;
        }
        isActive = false;

        SuspendWaitToDo();
        RemoveUpdates();
        SuspendTweens();
    }

    /// <summary>
    /// Unschedules and disables delays without recording them in inactiveDelays.
    /// </summary>
    public void SuspendWaitToDoOnPause(string tag = null) {
        if (tag == null) {
            var list = myDelays.Values;
            foreach (Delay wtd in list) {
                puppetMaster.tasks.Remove(wtd);
                wtd.enabled = false;
            }
        } else {
            if (myDelays.ContainsKey(tag)) {
                puppetMaster.tasks.Remove(myDelays[tag]);
                myDelays[tag].enabled = false;
            }
        }
    }


    protected virtual void HardResume() {
        var i = GetComponentsInChildren<Behaviour>();
        int ii = i.Length;
        while (ii-- > 0) {
            i[ii].enabled = true;
        }
        isActive = true;

        ResumeWaitToDoOnPause();
        ResumeUpdates();
        ResumeTweens();
    }

    /// <summary>
    /// Re-enables everything and restarts delays marked by Pause or SuspendWaitToDo.
    /// </summary>
    public virtual void Resume() {
        bool wasActive = isActive;
        var i = GetComponentsInChildren<Behaviour>();
        int ii = i.Length;
        while (ii-- > 0) {
            i[ii].enabled = true;
        }
        isActive = true;

        ResumeWaitToDo();
        // Updates are added only if they were removed, so an active puppet does not get its
        // actions in the master list twice.
        if (!wasActive) {
            ResumeUpdates();
        }
        ResumeTweens();
    }

    private void ResumeWaitToDoOnPause() {
        var list = myDelays.Values;
        foreach (Delay wtd in list) {
            // Delays explicitly suspended stay stopped; only ones stopped by a game-state pause
            // are rescheduled.
            if (!wtd.enabled && !inactiveDelays.Contains(wtd)) {
                puppetMaster.tasks.Add(wtd);
                wtd.enabled = true;
            }
        }
    }

    void OnDestroy() {
        // Removes the static event's reference to this puppet; delays and updates are cleared
        // before the dictionaries are nulled.
        PuppetMaster.OnChangeGameState -= OnChangeGameState;
        DeleteUpdates();
        DeleteDelays();
        myDelays = null;
        myUpdates = null;
        isActive = false;
        DeleteTweens();
        DeleteListens();
    }

    /// <summary>
    /// Uses the Caller for the current activeState, the same lookup ResumeListens uses to register
    /// them again.
    /// </summary>
    private void SuspendListens() {
        if (listens != null) {
            Caller c = callers[activeState];
            var list = listens;
            foreach (KeyValuePair<string, List<Action>> pair in list) {
                List<Action> action = pair.Value;
                String key = pair.Key;
                foreach (Action each in action) {
                    c.CancelListen(key, each);
                }
            }
        }

        if (listenStrings != null) {
            Caller c = callers[activeState];
            var list = listenStrings;
            foreach (KeyValuePair<string, List<Action<string>>> pair in list) {
                List<Action<string>> action = pair.Value;
                String key = pair.Key;
                foreach (Action<string> each in action) {
                    c.CancelListen(key, each);
                }
            }
        }
    }

    private void ResumeListens() {
        if (listens != null) {
            Caller c = callers[activeState];
            var list = listens;
            foreach (KeyValuePair<string, List<Action>> pair in list) {
                List<Action> action = pair.Value;
                String key = pair.Key;
                foreach (Action each in action) {
                    c.Listen(key, each);
                }
            }
        }

        if (listenStrings != null) {
            Caller c = callers[activeState];
            var list = listenStrings;
            foreach (KeyValuePair<string, List<Action<string>>> pair in list) {
                List<Action<string>> action = pair.Value;
                String key = pair.Key;
                foreach (Action<string> each in action) {
                    c.Listen(key, each);
                }
            }
        }
    }

    /// <summary>
    /// Cancels every listen with the Caller, then drops the local records.
    /// </summary>
    private void DeleteListens() {
        if (listens != null) {
            Caller c = callers[activeState];
            var list = listens;
            foreach (KeyValuePair<string, List<Action>> pair in list) {
                List<Action> action = pair.Value;
                String key = pair.Key;
                foreach (Action each in action) {
                    c.CancelListen(key, each);
                }
            }
        }

        if (listenStrings != null) {
            Caller c = callers[activeState];
            var list = listenStrings;
            foreach (KeyValuePair<string, List<Action<string>>> pair in list) {
                List<Action<string>> action = pair.Value;
                String key = pair.Key;
                foreach (Action<string> each in action) {
                    c.CancelListen(key, each);
                }
            }
        }
        listenStrings = null;
        listens = null;
    }


    /// <summary>
    /// Stores each tween's own pause state before pausing it, so ResumeTweens only plays tweens
    /// that were running.
    /// </summary>
    public void SuspendTweens() {
        if (tweens != null) {
            var list = tweens;
            foreach (KeyValuePair<string, TweenPausedCouple> pair in list) {
                TweenPausedCouple pc = pair.Value;
                pc.paused = pc.tween.isPaused;
                pc.tween.Pause();
            }
        }
    }


    public void ResumeTweens() {
        if (tweens != null) {
            var list = tweens;
            foreach (KeyValuePair<string, TweenPausedCouple> pair in list) {
                TweenPausedCouple pc = pair.Value;
                if (!pc.paused) {
                    pc.tween.Play();
                }
            }
        }
    }


    /// <summary>
    /// Kills every tween and starts an empty dictionary.
    /// </summary>
    public void DeleteTweens() {
        if (tweens != null) {
            var list = tweens;
            foreach (KeyValuePair<string, TweenPausedCouple> pair in list) {
                TweenPausedCouple pc = pair.Value;
                pc.tween.Kill();
            }
            tweens = new Dictionary<string, TweenPausedCouple>();
        }
    }


    /// <summary>
    /// Always false while pooled; the setter is ignored while pooled.
    /// </summary>
    public bool visible {
        get {
            if (pooled) {
                return false;
            }
            return _visible;
        }


        set {
            if (!pooled) {
                if (_visible != value) {
                    // Renderers are collected on the first change and reused, so renderers added
                    // to the hierarchy later are not switched.
                    if (renders == null) {
                        renders = GetComponentsInChildren<Renderer>();
                    }
                    foreach (Renderer r in renders) {
                        r.enabled = value;
                    }
                }
                _visible = value;
            }
        }
    }

}


class Listens {
}

/// <summary>
/// Pairs a tween with whether it should stay paused when ResumeTweens runs.
/// </summary>
class TweenPausedCouple {
    public Tweener tween;
    public bool paused;

    public TweenPausedCouple(Tweener tween, bool paused) {
        this.tween = tween;
        this.paused = paused;
    }
}
