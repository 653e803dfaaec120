/*
 * A Shooter that steers toward a random low point under the target's x and re-aims every
 * maxDirChange frames. It stays frozen while a shooting cycle runs. beginShooting zeroes its speed
 * and sets shooting, and endBurst clears it 13 frames later through the puppet.
 */
#region

using UnityEngine;

#endregion
public class FollowingShooter : Shooter {
    int curDirChange;
    [SerializeField]
    int maxDirChange;
    Vector3 target;

    bool shooting;

    public override void update() {
        Vector3 p = myTrans.position;
        if ((curDirChange-=1) <=0) {
            target = getTarget2();
            // getTarget2 picks y between -300 and -525, so scaling by 1.5 moves the goal to
            // between -450 and -787.5 before the direction is taken.
            target.y *= 1.5f;
            target = (target - p).normalized*aX;
            curDirChange = maxDirChange;
        }
       
        if (!shooting) {
            vX += target.x;
            vY += target.y;
            // Above y -375 the direction is recomputed on every frame rather than every
            // maxDirChange frames.
            if (p.y > -375) {
                curDirChange = 1;
            }
            base.update();
        } else {
            // While shooting, base.update is skipped, so velocity is not integrated and only touch
            // checks run.
            checkTouched();
        }
    }

    Vector3 getTarget2() {
        var vector3 = getTarget();
        vector3.y = Random.Range(- 300, - 525);
        return vector3;
    }

    protected override void beginShooting() {
        vX = vY = 0;
        shooting = true;
        base.beginShooting();
    }

    protected override void commonInit() {
        shooting = false;
        base.commonInit();
        curDirChange = 1;
        aX = 0.12f;
        fX = 0.97f;
        fY = 0.97f;
        forceX = 0;
        forceY = 0;
    }
    

    protected override void endBurst() {
        pup.WaitToDo(resumeMovement, 13);
        base.endBurst();
    }

    void resumeMovement() {
        shooting = false;

    }


    public override void init2() {
        // The first push is toward the other side: right of centerMinX it starts with vX -6,
        // otherwise 6.
        if (myTrans.position.x > centerMinX) {
            vX = -6;
        } else {
            vX = 6;   
        }
        
        base.init2();
    }
}
