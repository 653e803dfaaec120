/*
 * A projectile that grows from scale 0.1 to 1.15 over 1.75 with an ease-out curve. The growth
 * restarts on first init and on every reuse through similiInit.
 */
#region

using Holoville.HOTween;
using UnityEngine;

#endregion

public class masterTurretProjectile : BasicProjectile {

    void Start() {
    }

    public override void init() {
        base.init();
        commonInit();
    }

    void commonInit() {
        // The two-argument Vector3 leaves z scale at 0, and the tween target below does the same.
        transform.localScale = new Vector3(0.1f, 0.1f);
        TweenParms p = new TweenParms();
        p.Ease(EaseType.EaseOutCubic);
        p.Prop("localScale", new Vector3(1.15f, 1.15f));
        pup.Tween(transform, 1.75f, p, "bossProjT");
    }

    public override void similiInit() {
        base.similiInit();
        commonInit();
    }

    public override void update() {
        base.update();
    }

    protected override void similiDestroy() {
        base.similiDestroy();
    }
}
