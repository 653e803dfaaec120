/*
 * A boss shooter that fires scripted patterns instead of the inherited timed cycle, which it
 * disables by emptying beginShooting, shoot and endBurst. A subclass fills shootingPatterns in
 * getPatterns and starts one with beginPattern. update then fires each PVO entry once the frame
 * counter reaches its timing, and calls offPatternBehavior once the pattern has stopped.
 */
#region

using System;
using System.Collections.Generic;

#endregion

public class MultiShooterEnemy : ShooterBossEnemy {
    protected List<PVO[][]>[] shootingPatterns;
    protected int timer;
    protected int placeInPattern;
    protected bool inPattern;
    protected PVO[] currentPattern;
    protected int step;

    public override void init() {
        base.init();
        // Sorting the shooters by name means a PVO.shooter index refers to a child's position in
        // name order, not its place in the hierarchy.
        Array.Sort(shooters, (vip1, vip2) => vip1.name.CompareTo(vip2.name));
        getPatterns();
    }

    protected override void endBurst() {
    }

    public virtual void getPatterns() {
    }

    public override void init2() {
        base.init2();
    }

    public override void update() {
        base.update();
        if (inPattern) {
            patternBehavior();
        } else {
            offPatternBehavior();
        }
    }

    void patternBehavior() {
        timer++;
        // Every entry whose timing has been reached fires in the same frame; with timings 10, 10
        // and 25 the first two fire on frame 10 and the third on frame 25. The break stops the
        // loop before it indexes past the end.
        while (timer >= currentPattern[placeInPattern].timing) {
            PVO pvo = currentPattern[placeInPattern];
            shootFrom(shooters[pvo.shooter], pvo.angle, pvo.aiming);
            placeInPattern++;
            if (currentPattern.Length == placeInPattern) {
                break;
            }
        }
        // Once every entry has fired, the pattern ends and the next update runs offPatternBehavior
        // instead.
        if (currentPattern.Length <= placeInPattern) {
            stopPattern();
        }
    }

    protected virtual void offPatternBehavior() {
    }

    protected virtual void stopPattern() {
        inPattern = false;
    }

    protected void beginPattern(PVO[] pattern) {
        currentPattern = pattern;
        inPattern = true;
        timer = 0;
        placeInPattern = 0;
    }

    protected override void beginShooting() {
    }

    protected override void shoot() {
    }

    protected void shootFrom(UnityEngine.Transform shooter, float ang = 0, bool aims = false) {
        if (!isDead) {
            var angEnd = aimTarget(shooter.position, aims);
            // The aim direction is computed now and rotated by ang degrees around z; for example,
            // ang 90 turns straight up into pointing left.
            angEnd = UnityEngine.Quaternion.AngleAxis(ang, UnityEngine.Vector3.forward)*angEnd;
            // The shot itself leaves 30 frames later, carrying the direction and the shooter
            // transform as parameters in that order.
            pup.WaitToDo(shootProjectile0, 30, null, angEnd, shooter);
        }
    }

    void shootProjectile0(params object[] parms) {
        // The parameter order matches the WaitToDo call in shootFrom: direction first, then
        // shooter transform.
        shootProjectile(projectileSpeed, (UnityEngine.Vector3) parms[0], (UnityEngine.Transform) parms[1]);
        AudioController.Play("masterCannon");
    }
}
