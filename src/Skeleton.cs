/*
 * A Shooter that walks toward a random point near the target and fires a persistent laser instead
 * of projectiles. The laser object is created on the first shot and reused; each shot moves it to
 * the shooter and restarts its appear animation. endBurst waits 90 frames before ending the laser
 * and resuming movement, then restores the idle sprite 10 frames later.
 */
#region

using UnityEngine;

#endregion
public class Skeleton : Shooter {
    [SerializeField]
    int maxDirChange = 10;
    int curDirChange;
    Vector3 target;
    bool shooting;

    [SerializeField]
    GameObject laserPrefab;

    GameObject laser;

    SkeletonLaser laserBeh;

    public override void init2() {
        aX = 0.12f;
        fX = 0.97f;
        fY = 0.97f;
        base.init2();
    }

    public override void update() {
        Vector3 p = myTrans.position;
        if ((curDirChange -= 1) <= 0) {
            target = getTarget2();
            target = (target - p).normalized*aX;
            // The next re-aim comes after between 0 and maxDirChange frames, and the acceleration
            // is re-rolled between 0.08 and 0.14.
            curDirChange = (int) (maxDirChange*Random.value);
            aX = Random.Range(0.08f, 0.14f);
        }
        if (!shooting) {
            float diff = p.x - getTarget().x;
            // Horizontal steering stops within 70 units of the target's x, and only upward y
            // steering is applied.
            if (Mathf.Abs(diff) > 70) {
                vX += target.x;
                if (target.x < 0) {
                    // looksStraight is true while heading left.
                    looksStraight = true;
                } else {
                    looksStraight = false;
                }
                if (target.y > 0) {
                    vY += target.y;
                }
            }
        }

        base.update();
    }

    Vector3 getTarget2() {
        var vector3 = getTarget();
        vector3.x += Random.Range(-50, 50);
        vector3.y = Random.Range(-540, -640);
        return vector3;
    }

    protected override void beginShooting() {
        shooting = true;
        base.beginShooting();
    }

    /// <summary>
    /// Left empty so the attack sprite stays on while the laser fires; endBurst2 restores idle.
    /// </summary>
    protected override void comeBackToIdle() {
    }

    protected override void shootProjectile(float speed, Vector3 angStart, Transform ptDiff) {
        if (laser == null) {
            laser = Instantiate(laserPrefab) as GameObject;
            laserBeh = laser.GetComponent<SkeletonLaser>();
            laserBeh.create(this);
        }
        var pos = ptDiff.position;
        // The laser sits slightly in front in z and is parented to the skeleton so it follows it.
        pos.z -= 0.01f;
        laser.transform.position = pos;
        laser.transform.parent = myTrans;
        laserBeh.init2();
    }

    protected override void endBurst() {
        // Unlike the base endBurst, the repeat count is not restored here.
        pup.WaitToDo(endBurst2, 90);
    }

    protected override void similiDestroy() {
        if (laserBeh != null) {
            laserBeh.destroy();
        }

        base.similiDestroy();
    }

    void endBurst2() {
        shooting = false;
        laserBeh.end();
        pup.WaitToDo(() => {
                         sprite.spriteId = idleId;
                     }, 10);
    }

    internal override bool onAttackColTouched(MainChar mainChar) {
        return true;
    }

    protected override void changeX() {
    }
}
