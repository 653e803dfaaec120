/*
 * A base enemy that fires projectiles in timed cycles, all scheduled through the puppet's
 * WaitToDo. commonInit schedules beginShooting, which shows the prepare sprite, lowers any trump
 * children and blinks for warningTime frames before shoot. shoot fires one projectile from every
 * shooter child, then shootVerif queues the next shot of the burst, restarts the cycle for the
 * next repeat, or ends the burst. Sprite ids for the idle, prepare and attack states are resolved
 * once in initGraphism, and trump sprites follow the body through each state.
 */
#region

using System;
using System.Collections.Generic;
using UnityEngine;

#endregion
public class Shooter : BasicEnemy {
    [SerializeField]
    protected int maxTimeBeforeShooting = 45;

    [SerializeField]
    protected int warningTime = 30;

    [SerializeField]
    protected string assetToShoot;

    [SerializeField]
    protected float projectileSpeed = 3;

    [SerializeField]
    protected int burstTime = 13;

    [SerializeField]
    protected int burstNumber = 1;

    /// <summary>
    /// Counts down once per finished burst during a cycle, and maxRepeat holds the configured value
    /// so it can be restored.
    /// </summary>
    [SerializeField]
    protected int repeat = 1;

    [SerializeField]
    protected int firstAdvance = 30;

    [SerializeField]
    protected bool aimForOpponent = true;

    protected bool readyToShoot = true;
    int curBurstNumber;
    int curTimeBeforeShooting;
    /// <summary>
    /// One entry per LocalVIP child; each is a spawn point and its rotation turns the aim
    /// direction.
    /// </summary>
    protected Transform[] shooters;
    protected BlinkingFlashBaked[] blink;
    protected int idleId;
    protected int attackId;
    protected int prepareId;

    /// <summary>
    /// Sprite ids for the trump children, set only when at least one trump exists.
    /// </summary>
    int prepareIdTrump;
    int attackIdTrump;
    int idleIdTrump;

    protected tk2dBaseSprite sprite;

    [SerializeField]
    protected string attackImg = string.Empty;
    [SerializeField]
    string attackImgTrump;
    [SerializeField]
    protected string prepareImg = string.Empty;
    [SerializeField]
    string prepareImgTrump;

    /// <summary>
    /// Indexed like shooters; an entry stays null when that shooter has no trump child, and origs
    /// keeps each trump's rest position.
    /// </summary>
    tk2dSprite[] trumps;
    Vector3[] origs;
    int maxRepeat;

    public override void init() {
        base.init();
        maxRepeat = repeat;
        initGraphism();
    }

    protected virtual void initGraphism() {
        sprite = transform.FindChild("body").GetComponent<tk2dBaseSprite>();

        // The life bar is moved out of the hierarchy during the search below, so any
        // BlinkingFlashBaked under it is not collected, then put back.
        myLifeBar.transform.parent = transform.parent;

        blink = GetComponentsInChildren<BlinkingFlashBaked>();

        myLifeBar.transform.parent = transform;

        if (transform.FindChild("wing1")) {
            pool.addGameObject(transform.FindChild("body").gameObject, transform.FindChild("wing1").gameObject, transform.FindChild("wing2").gameObject);
        } else {
            // wing1 is optional here, while body and wing2 are always looked up.
            pool.addGameObject(transform.FindChild("body").gameObject, transform.FindChild("wing2").gameObject);
        }
        LocalVIP[] childs = GetComponentsInChildren<LocalVIP>();
        trumps = new tk2dSprite[childs.Length];
        origs = new Vector3[childs.Length];
        shooters = new Transform[childs.Length];
        bool findAny = false;
        int i = childs.Length;
        while (i-- > 0) {
            shooters[i] = childs[i].transform;
            if (trumps != null &&childs[i].transform.FindChild("trump") != null) {
                findAny = true;
                trumps[i] = childs[i].transform.FindChild("trump").GetComponent<tk2dSprite>();
                origs[i] = trumps[i].transform.localPosition;
            }
        }
        // With no trump at all the array is dropped to null, which is what every later trump check
        // tests.
        if (!findAny) {
            trumps = null;
        }
        idleId = sprite.spriteId;
        if (trumps != null) {
            // All trumps share the first present trump's idle sprite id. The attack and prepare ids
            // are looked up in the body sprite's collection.
            idleIdTrump = Array.Find(trumps, trump => trump != null).spriteId;
            attackIdTrump = sprite.GetSpriteIdByName(attackImgTrump);
            prepareIdTrump = sprite.GetSpriteIdByName(prepareImgTrump);
        }
        // An empty image name falls back to the current body id, so that state shows no visible
        // change.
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
        i = blink.Length;
        while (i-- > 0) {
            // The blinkers run on this enemy's puppet, so they share its timing.
            blink[i].externalPuppet = pup;
        }
    }

    /// <summary>
    /// Gives each shooter the local pose of a distinct, randomly chosen LocalVIP2 child, removing
    /// each pick so no two shooters share one. For example, with 3 candidates and Random.value 0.7,
    /// index 2 is taken. There must be at least as many LocalVIP2 children as shooters.
    /// </summary>
    void ScrambleTrumps() {
        List<LocalVIP2> vals = new List<LocalVIP2>(GetComponentsInChildren<LocalVIP2>());
        foreach (Transform trans in shooters) {
            int idx = (int)(UnityEngine.Random.value * vals.Count);
            Transform t = vals[idx].transform;
            trans.localPosition = t.localPosition;
            trans.localRotation = t.localRotation;
            vals.RemoveAt(idx);
        }
    }

    /// <summary>
    /// Resets for reuse: blinks stop, the repeat count comes back, and the sprites and trump
    /// positions return to their idle state, since a cycle may have been cut off halfway.
    /// </summary>
    public override void similiInit() {
        base.similiInit();
        int i = blink.Length;
        while (i-- > 0) {
            blink[i].destroy();
        }
        repeat = maxRepeat;
        sprite.spriteId = idleId;
        if (trumps != null) {
            i = trumps.Length;
            while (i-- > 0) {
                if (trumps[i] == null) continue;
                trumps[i].spriteId = idleIdTrump;
                trumps[i].transform.localPosition = origs[i];
            }
        }
    }

    protected override void commonInit() {
        // With the defaults 45 - 30 - 30 = -15, which is clamped to 1, so the first prepare starts
        // one frame after init and the first shot comes warningTime frames later.
        curTimeBeforeShooting = maxTimeBeforeShooting - warningTime - firstAdvance;
        if (curTimeBeforeShooting < 1) {
            curTimeBeforeShooting = 1;
        }
        pup.WaitToDo(beginShooting, curTimeBeforeShooting, "shooterCycle");

        curBurstNumber = burstNumber;
        base.commonInit();
        if (trumps != null) {
            // Trumps are reshuffled among the LocalVIP2 poses on every init.
            ScrambleTrumps();
        }
    }

    protected virtual void beginShooting() {
        sprite.spriteId = prepareId;
        if (trumps != null) {
            int i = trumps.Length;
            while (i-- > 0) {
                if (trumps[i] == null) continue;
                trumps[i].spriteId = prepareIdTrump;
                // Each trump drops 4 units along this enemy's local y; shoot and similiInit put it
                // back at origs.
                trumps[i].transform.Translate(0, -4, 0, transform);
            }
        }
        int aa = blink.Length;
        while (aa-- > 0) {
            blink[aa].Blink(warningTime, 2, false, 1);
        }
        // Like the first call, this uses the shooterCycle tag.
        pup.WaitToDo(shoot, warningTime, "shooterCycle");
    }

    protected virtual void shoot() {
        if (!isDead) {
            sprite.spriteId = attackId;
            if (trumps != null) {
                int i = trumps.Length;
                while (i-- > 0) {
                    if (trumps[i] == null) continue;
                    trumps[i].spriteId = attackIdTrump;
                    trumps[i].transform.localPosition = origs[i];
                }
            }
            // One direction is computed from the first shooter and shared by all; shootProjectile
            // then turns it by each shooter's own rotation.
            Vector3 curAngle = aimTarget(shooters[0].transform.position, aimForOpponent);
            int it = shooters.Length;
            while (it-- > 0) {
                shootProjectile(projectileSpeed, curAngle, shooters[it]);
            }
            playShootSound();
            // The attack sprite is shown for 15 frames before going back to idle.
            pup.WaitToDo(comeBackToIdle, 15);
            shootVerif();
        }
    }

    protected virtual void comeBackToIdle() {
        sprite.spriteId = idleId;
        if (trumps != null) {
            foreach (tk2dSprite trump in trumps) {
                if (trump == null) continue;
                trump.spriteId = idleIdTrump;
            }
        }
    }

    protected virtual void playShootSound() {
        if (assetToShoot.IndexOf("Canon") > -1) {
            AudioController.Play("cannon_shoot");
        } else if (assetToShoot.IndexOf("Boss") > -1) {
            AudioController.Play("masterCannon");
        } else if(assetToShoot.IndexOf("proj") > -1) {
            AudioController.Play("enemy_projectile");
        }
    }

    /// <summary>
    /// Trace with burstNumber 3 and repeat 2: the first two shots each queue the next one. The
    /// third shot finds repeat 2→1, resets the burst and schedules beginShooting after
    /// maxTimeBeforeShooting, and calls endBurst. In the next cycle the third shot takes repeat
    /// 1→0, so nothing is rescheduled and endBurst restores repeat.
    /// </summary>
    protected void shootVerif() {
        bool doEndBurst = false;
        // Checked before the decrement below, so endBurst runs after the last shot of every burst.
        if (curBurstNumber == 1) {
            doEndBurst = true;
        }
        if ((curBurstNumber -= 1) != 0) {
            // The next shot comes after between 0.5 and 1.25 times burstTime, truncated; with 13
            // that is about 6 to 16 frames.
            pup.WaitToDo(shoot, (int)UnityEngine.Random.Range(burstTime*1.25f, burstTime*0.5f));
        } else if ((repeat -= 1) != 0) {
            curBurstNumber = burstNumber;
            pup.WaitToDo(beginShooting, maxTimeBeforeShooting);
        }
        if (doEndBurst) {
            endBurst();
        }
    }

    protected virtual void endBurst() {
        // Restoring the count after the final burst lets a later commonInit run the full number of
        // repeats again.
        if (repeat == 0) {
            repeat = maxRepeat;
        }
    }

    protected virtual void shootProjectile(float speed, Vector3 angStart, Transform ptDiff) {
        // The configured speed is doubled; for example, projectileSpeed 3 fired straight up gives
        // vY 6.
        speed *= 2;

        GameObject o = Pooled.instantiate("enemies/projectiles/" + assetToShoot);
        o.transform.position = ptDiff.position;
        if (assetToShoot == "flameProj1") {
            var theCollider = o.GetComponent<SphereCollider>();
            theCollider.enabled = false;
            // flameProj1 cannot hit anything for its first 20 frames, counted on the projectile's
            // own puppet.
            o.GetComponent<Puppet>().WaitToDo(() => theCollider.enabled = true, 20);
        }
        BasicProjectile proj = o.GetComponent<BasicProjectile>();
        Vector3 coord = ptDiff.rotation * angStart;
        // Multiplying x by the enemy's x scale mirrors the shot when the enemy is flipped.
        coord.x *= myTrans.localScale.x;
        // The projectile's local up is turned to point along its direction of travel.
        o.transform.rotation = Quaternion.FromToRotation(Vector3.up, coord);
        if (assetToShoot != "flameProj1") {
            layer.addChild(o.transform, -17f);
        } else {
            layer.addChild(o.transform, -20f);
        }
        
        proj.vX = coord.x*speed;
        proj.vY = coord.y*speed;
    }

    public override void init2() {
        goesRight = false;
        layer.addChild(myTrans, 0f);
    }

    /// <summary>
    /// Returns straight up when not aiming. Otherwise it returns the unit vector from ptStart to
    /// the target, with z matched so the direction stays in the xy plane; Unity normalizes a zero
    /// vector to zero.
    /// </summary>
    protected Vector3 aimTarget(Vector3 ptStart, bool aimForOpponent) {
        Vector3 curAngle = Vector3.up;
        if (aimForOpponent) {
            curAngle = getTarget();
            curAngle.z = ptStart.z;
            curAngle = (curAngle - ptStart).normalized;
        }
        return curAngle;
    }
}
