/*
 * A Puppet for a camera object whose pause and resume switch every Behaviour in its children off
 * and on. Both also notify caller with "pause" or "resume", flip isActive, and suspend or resume
 * the base class's delayed calls, updates and tweens.
 */
using UnityEngine;

public class CamPuppet : Puppet {

    public Caller caller;

    void Awake() {
        // Running init from Awake creates caller before any pause or resume can reach it.
        init();
    }

    override internal void init(){
        base.init();
        caller = new Caller();
    }

    protected override void HardPause() {
        Behaviour[] i = GetComponentsInChildren<Behaviour>();
        int j = i.Length;
        while (j-- > 0) {
            // tk2dCamera and Camera components are skipped, so the camera stays enabled while
            // everything else under it is frozen.
            if (!(i[j] is tk2dCamera) && !(i[j] is Camera)) {
                i[j].enabled = false;
            }
        }
        if (caller != null) caller.Call("pause");
        isActive = false;
        SuspendWaitToDo();
        RemoveUpdates();
        SuspendTweens();
    }

    protected override void HardResume() {
        Behaviour[] i = GetComponentsInChildren<Behaviour>();
        int j = i.Length;
        while (j-- > 0) {
            if (!(i[j] is tk2dCamera) && !(i[j] is Camera)) {
                i[j].enabled = true;
            }
        }
        if (caller != null) caller.Call("resume");
        isActive = true;
        ResumeWaitToDo();
        ResumeUpdates();
        ResumeTweens();
    }
}
