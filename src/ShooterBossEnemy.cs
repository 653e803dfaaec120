/*
 * A boss-spawned turret built on Shooter. It stands still, can turn its body toward the target
 * every frame, and while alive counts toward BossBase.nbThreatening if marked threatening. After
 * the burst of its last repeat it withdraws 50 frames later and closes its door. Its initGraphism
 * skips trump and pool handling, and takes the sprite from the body child only when it aims.
 */
#region

using System;
using UnityEngine;

#endregion

public class ShooterBossEnemy : Shooter {
    [NonSerialized]
    public Door myDoor;
    [SerializeField]
    bool threatening;

    public override void init() {
        fromBoss = true;
        base.init();
    }

    protected override void initGraphism() {
        if (aimForOpponent) {
            sprite = transform.FindChild("body").GetComponent<tk2dBaseSprite>();
        } else {
            sprite = GetComponent<tk2dBaseSprite>();
        }
        idleId = sprite.spriteId;

        LocalVIP[] childs = GetComponentsInChildren<LocalVIP>();

        // Unlike the base version, this works without a life bar.
        if (myLifeBar != null) {
            myLifeBar.transform.parent = transform.parent;
        }

        blink = GetComponentsInChildren<BlinkingFlashBaked>();

        if (myLifeBar != null) {
            myLifeBar.transform.parent = transform;
        }

        shooters = new Transform[childs.Length];
        int i = childs.Length;
        while (i-- > 0) {
            shooters[i] = childs[i].transform;
        }

        i = blink.Length;
        while (i-- > 0) {
            blink[i].externalPuppet = pup;
        }

        if (attackImg != string.Empty) {
            attackId = sprite.GetSpriteIdByName(attackImg);
        } else {
            attackId = sprite.spriteId;
        }
        
        if (prepareImg != string.Empty) {
            prepareId = sprite.GetSpriteIdByName(prepareImg);
        } else {
            prepareId = sprite.spriteId;
        }
    }

    protected override void explodeOnDie() {
        GameObject o = Pooled.instantiate("explosionGraph1");
        Vector3 a = myTrans.position;
        a.z -= 20.0f;
        o.transform.position = a;
        GameMaster.camShaker.shock(30, 12, 12, 10, 0.5f, 0);
    }

    protected override void basicUpdate() {
        if (aimForOpponent) {
            sprite.transform.rotation = Quaternion.FromToRotation(Vector3.up, aimTarget(transform.position, aimForOpponent));
            foreach (var shooter in shooters) {
                // Each shooter gets the negated Euler angles of the body rotation; a body at z 30
                // gives shooters z -30.
                shooter.localRotation = Quaternion.Euler(sprite.transform.rotation.eulerAngles*-1);
            }
        }
    }

    protected override void addCombo(MainChar player) {
    }

    protected override void hurtVisualFeedback() {
        // Only small turrets, with maxHealth under 40, play the hurt flash.
        if (maxHealth < 40) {
            base.hurtVisualFeedback();
        }
    }

    public override void init2() {
        base.init2();
        if (threatening) {
            BossBase.nbThreatening++;
        }
        vY = vX = forceX = forceY = 0;
        // Turrets with more than 50 health hide their life bar.
        if (health > 50.0f && myLifeBar != null) {
            myLifeBar.visible = false;
        }
        speedToGive = 0;
        Vector3 p = myTrans.position;
        // Turrets on the left half of the area get looksStraight true, and those on the right get
        // false.
        if (p.x > (maxX + minX)*0.5f) {
            looksStraight = false;
        } else {
            looksStraight = true;
        }
    }


    protected override void endBurst() {
        // This must run before base.endBurst, which resets a zero repeat to maxRepeat.
        if (repeat == 0) {
            pup.WaitToDo(goBack, 50);
        }
        base.endBurst();
    }

    void goBack() {
        similiDestroy();
    }

    protected override void similiDestroy() {
        base.similiDestroy();
        // Marking the turret dead makes pending shoot and shootFrom calls do nothing.
        isDead = true;
        if (threatening) {
            // Balances the increment made in init2.
            BossBase.nbThreatening--;
        }

        if (myDoor != null) {
            myDoor.close();
        }
        // Clearing the reference means a later call does not close the same door again.
        myDoor = null;
    }

    protected override void emitDieSound() {
        AudioController.Play("cannon_hit");
    }

    protected override void emitHitSound() {
        AudioController.Play("cannon_hit");
    }

    protected override void spawnBonus() {
    }
}
