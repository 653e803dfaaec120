/*
 * A Shooter that hovers near where it entered sustain. Its x wanders within 15 units of the
 * starting x, kept inside minX and maxX. Its y is a random base height (currentY2) plus a looping
 * bob from 0 to 20 (currentY1). HOTween tweens these fields by their names, and sustainRefresh
 * writes their sum to the position each refresh.
 */
#region

using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using UnityEngine;

#endregion

public class SideShooter : Shooter {
    float startingX;
    /// <summary>
    /// These fields are public and tweened by string name, so renaming them breaks the tweens.
    /// </summary>
    public float currentY1, currentY2;

    public override void init2() {
        if (myTrans.position.x < (minX + maxX)*0.5f) {
            goesRight = true;
        } else {
            goesRight = false;
        }
    }

    protected override void sustainRefresh() {
        Vector3 p = myTrans.position;
        p.y = currentY1 + currentY2;
        transform.position = p;
    }

    protected override void enterSustain() {
        var p = myTrans.position;
        startingX = p.x;
        currentY1 = 0;
        currentY2 = p.y;
        forceY = 0;
        // Gravity and vertical speed are zeroed, so only the tweens move y.
        vY = 0;
        TweenParms parms = new TweenParms();
        parms.Ease(EaseType.EaseInOutCubic);
        parms.Prop("currentY1", 20);
        // A loop count of -1 with Yoyo makes the bob go 0 to 20 and back forever.
        parms.Loops(-1, LoopType.Yoyo);
        pup.Tween(this, 1.0f, parms, "changeY1");
        changeX();
        changePosition();
    }

    protected override void changeX() {
        // The integer Range gives an offset from -15 to 14, which is then clamped to the play
        // area.
        var point = startingX + Random.Range(-15, 15);
        point = point > minX ? point : minX;
        point = point < maxX ? point : maxX;
        TweenParms parms = new TweenParms();
        parms.Ease(EaseType.EaseInOutSine);
        parms.Prop("position", new PlugVector3X(point));
        // Each completed move starts a new one, so the wandering never stops.
        parms.OnComplete(changeX);
        pup.Tween(transform, Random.Range(1.2f, 2.0f), parms, "changeX");
    }

    void changePosition() {
        // Each leg picks a new base height between -390 and -700 and chains itself on completion.
        float point = Random.Range(-390, -700);
        TweenParms parms = new TweenParms();
        parms.Ease(EaseType.EaseInOutCubic);
        parms.Prop("currentY2", point);
        parms.OnComplete(changePosition);
        pup.Tween(this, Random.Range(1.2f, 3.0f), parms, "changeY2");
    }

    protected override void playShootSound() {
        AudioController.Play("fireball_02");
    }
}
