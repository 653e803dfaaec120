/*
 * Base level component that, on Awake, registers its virtual setTimeline as the handler for the
 * "initializeGameplay" message, and holds BC entries, each pairing a nested SVO list with a chance
 * count. Subclasses override setTimeline to respond.
 */
using UnityEngine;
using System.Collections.Generic;

public class BC
{
    public List<List<SVO>> arr;
    public int chances;
    public int curChances;
    public int minTicket;
    public int maxTicket;

    /// <summary>
    /// Only arr and chances are set here; curChances, minTicket and maxTicket start at zero.
    /// </summary>
    public BC(List<List<SVO>> arr, int chances)
    {
        this.arr = arr;
        this.chances = chances;
    }
}

public class BasicLevel : MonoBehaviour
{
    public List<LevelEvent> events;
    public List<List<BC>> steps;
    public List<List<BC>> stepsThreatening;
    [System.NonSerialized]
    public float[] doors;
    [System.NonSerialized]
    public int totalTime;

    /// <summary>
    /// Listens from Awake; OnDestroy must cancel it or a destroyed level keeps getting
    /// called.
    /// </summary>
    void Awake()
    {
        GameMaster.caller.Listen("initializeGameplay", setTimeline);
    }

    /// <summary>
    /// Empty by default, so the message does nothing unless a subclass overrides it.
    /// </summary>
    protected virtual void setTimeline ()
    {
    }
    void OnDestroy()
    {
        GameMaster.caller.CancelListen("initializeGameplay", setTimeline);
    }
}
