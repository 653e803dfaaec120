using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// IT IS NECESSARY TO HAVE AT LEAST ONE PUPPET FOR IT TO WORK
/// Only use wait to do from the puppetmaster for systems that are so essential that being inactive would mean you would break the gamestate of the system if you did not make sure they are being done. 
/// If you can use a puppet for it, the system will be able to create better makeups the lifespan of the object is not affected.
/// </summary>
public class PuppetMaster : MonoBehaviour {

    /// <summary>
    /// The last PuppetMaster to wake becomes the instance and survives scene loads.
    /// </summary>
    private static PuppetMaster instance;
    internal List<Delay> tasks = new List<Delay>();
    internal List<Action> updates = new List<Action>();
    
    /// <summary>
    /// One hidden puppet per mode. It holds the global delays and updates, so they follow that
    /// mode's pause and resume.
    /// </summary>
    private static Dictionary<ActiveState, Puppet> staticPuppets = new Dictionary<ActiveState, Puppet>();
    private static ActiveState newState = ActiveState.Unset;
    private static ActiveState toClean = ActiveState.Unset;
    private List<Action> toDo = new List<Action>();
    private List<Delay> toDoDel = new List<Delay>();
    /// <summary>
    /// True while Update runs. A game-state change during that time is deferred until the frame's
    /// callbacks finish.
    /// </summary>
    private static bool updating;
    private static ActiveState _gameState = ActiveState.Play;
    private static ActiveState _playState = ActiveState.Play;
    public static event EventHandler OnChangeGameState;

    void Awake() {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }


    // Update is called once per frame
    void Update() {
        updating = true;
        int ii = 0;

        ii = tasks.Count;
        while (ii-- > 0) {
            Delay w = tasks[ii];
            // Post-decrement. A delay with time 0 fires on the next frame, and time 2 fires on the
            // third frame.
            if (w.time-- <= 0) {
                toDoDel.Add(w);
            }
        }

        // Due delays are gathered first and run after the scan, because their actions may add
        // tasks or cancel them.
        if (toDoDel.Count > 0) {
            ii = toDoDel.Count;
            while (ii-- > 0) {
                Delay t = toDoDel[ii];
                t.doIt();
                tasks.Remove(t);
            }
            toDoDel.Clear();
        }

        // Runs a snapshot, so updates added or removed by callbacks take effect next frame.
        toDo = new List<Action>(updates);
        ii = toDo.Count;
        while (ii-- > 0) {
            toDo[ii].Invoke();
        }
        toDo.Clear();
        updating = false;
        // Applies a state change requested during this frame, after all callbacks have run.
        if (newState != ActiveState.Unset) {
            gameState = newState;
            newState = ActiveState.Unset;
        }
        if (toClean != ActiveState.Unset) {
            CleanMode(toClean);
        }
    }

    public static void StopWaitToDo(string tag, ActiveState activeState = ActiveState.Generic) {
        Puppet p = getStaticPuppet(activeState);

        p.CancelWaitToDo(tag);
    }

    public static void WaitToDo(Action action, int time, string tag, ActiveState activeState = ActiveState.Generic) {
        Puppet p = getStaticPuppet(activeState);

        p.WaitToDo(action, time, tag);
    }

    public static void WaitToDo(Action action, int time = 0, ActiveState activeState = ActiveState.Generic) {
        Puppet p = getStaticPuppet(activeState);

        p.WaitToDo(action, time);
    }

    /// <summary>
    /// Builds the mode's static puppet on first use. It is parented under the object named
    /// "PuppetMaster", which must exist.
    /// </summary>
    private static Puppet getStaticPuppet(ActiveState activeState) {
        Puppet p;

        if (staticPuppets.ContainsKey(activeState)) {
            p = staticPuppets[activeState];
        } else {
            GameObject go = new GameObject(activeState + " static puppet");
            go.AddComponent<Puppet>();
            p = go.GetComponent<Puppet>();
            staticPuppets[activeState] = p;
            p.activeState = activeState;
            p.init();
            DontDestroyOnLoad(go);
            go.transform.parent = GameObject.Find("PuppetMaster").transform;
        }
        return p;
    }

    public static void SetUpdate(Action action, string tag, ActiveState activeState = ActiveState.Generic) {
        Puppet p = getStaticPuppet(activeState);

        p.SetUpdate(action, tag);
    }

    public static ActiveState gameState {
        get {
            return _gameState;
        }
        // Setting the same value does nothing. Outside Update, listeners are told before
        // _gameState changes. The event has to have subscribers, and every Puppet.init adds one.
        set {
            if (_gameState != value) {
                if (updating) {
                    newState = value;
                } else {
                    OnChangeGameState(instance, new ActiveEvent(value));
                    _gameState = value;
                }
            }
        }
    }

    public static ActiveState playState {
        get {
            return _playState;
        }
        set {
            _playState = value;
        }
    }

    /// <summary>
    /// Cancels every delay and update of the mode's static puppet. If that mode is active during
    /// Update, the cleanup waits until the end of the frame.
    /// </summary>
    internal static void CleanMode(ActiveState mode) {
        if (updating==false || mode != gameState) {
            Puppet p = getStaticPuppet(mode);
            p.CancelWaitToDo();
            p.CancelUpdate();
            toClean = ActiveState.Unset;
        } else {
            toClean = mode;
        }
    }
}

/// <summary>
/// A delayed action counted in frames. It holds either an Action or an Action&lt;object[]&gt; with
/// its arguments.
/// </summary>
class Delay {
    public int time;
    public bool enabled = true;
    public Action act;
    public Action<object[]> actObj;
    private object[] parms;
    private Puppet myPuppet;
    private string tag;

    public Delay(int time, Action act, Puppet myPuppet, string tag) {
        this.time = time;
        this.act = act;
        this.myPuppet = myPuppet;
        this.tag = tag;
    }

    public Delay(int time, Action<object[]> act, Puppet myPuppet, string tag, object[] parms) {
        this.time = time;
        this.actObj = act;
        this.myPuppet = myPuppet;
        this.tag = tag;
        this.parms = parms;
    }

    // This effectively severs the Action from the GameObject that's being destoyed whiel it's being destroyed, hopefully to get around some Mono bug on shutdown.
    internal void destroy() {
        act = null;
        myPuppet = null;
        actObj = null;
    }

    /// <summary>
    /// Clears the tag before running, so the action can schedule a new delay under the same tag
    /// without it being removed afterwards.
    /// </summary>
    internal void doIt() {
        myPuppet.DiscardDelay(tag);
        if (act != null) {
            act();
        } else {
            actObj(parms);
        }
        act = null;
        myPuppet = null;
    }

    /// <summary>
    /// Makes a Delay with the same remaining time. The parms array is shared, not copied.
    /// </summary>
    public Delay Clone() {
        if (act == null && actObj != null) {
            return new Delay(time, actObj, myPuppet, tag, parms);
        }
        return new Delay(time, act, myPuppet, tag);
    }
}
