/*
 * A boss turret that fires a laser each time it appears and keeps its damage between appearances.
 * init2 restores saved health, switches to the attack sprite and flashes after 30, then fires at
 * 61. The burst ends 90 later, and 60 after that similiDestroy saves the current health for the
 * next spawn.
 */
using UnityEngine;

public class LaserTurret : BasicBossEnemy
{

    [SerializeField]
    GameObject laserPrefab;
    GameObject laser;
    SkeletonLaser laserBeh;
    public float myHealth;
    Transform vip;
    BlinkingFlashBaked flash;
    tk2dSprite sprite;
    public string attackSprite;
    int attackSpriteId;
    int normalSpriteId;
    public override void init()
    {
        sprite = GetComponent<tk2dSprite>();
        vip = GetComponentInChildren<LocalVIP>().transform;
        base.init();
        // myHealth begins full, then carries damage across appearances.
        myHealth = maxHealth;
        flash = GetComponent<BlinkingFlashBaked>();
        attackSpriteId = sprite.GetSpriteIdByName(attackSprite);
        normalSpriteId = sprite.spriteId;
    }
    public override void init2()
    {
        base.init2();
        health = myHealth;
        // The bar gets a fraction: health 25 of maxHealth 100 gives 0.25.
        myLifeBar.update(health / maxHealth, health <= 1);
        pup.WaitToDo(flashBegin,30);
        pup.WaitToDo(shootProjectile0, 61);
    }
    void flashBegin()
    {
        sprite.spriteId = attackSpriteId;
        flash.Blink(40, 2, false, 1);
    }

    void shootProjectile0()
    {
        shootProjectile(vip);
    }
    protected override void similiDestroy()
    {
        myHealth = health;
        base.similiDestroy();
    }
    protected override void outOfScreen()
    {

    }
    protected void shootProjectile(Transform ptDiff)
    {
        // The laser is created once and reused on later bursts.
        if (laser == null)
        {
            laser = Instantiate(laserPrefab) as GameObject;
            laserBeh = laser.GetComponent<SkeletonLaser>();
            laserBeh.create(this);
        }
        Vector3 newPos = ptDiff.position;
        // z is fixed at -0.01 whatever the child's own z is.
        newPos.z = -0.01f;
        laser.transform.position = newPos;
        // Parenting the laser to the turret makes it follow the turret.
        laser.transform.parent = myTrans;
        laserBeh.init2();
        pup.WaitToDo(endBurst2, 90);
    }
    internal override bool onAttackColTouched(MainChar mainChar)
    {
        return true;
    }

    void endBurst2()
    {
        laserBeh.end();
        // After the laser ends, the sprite goes back to normal and the turret leaves 60 later.
        pup.WaitToDo(similiDestroy, 60);
        sprite.spriteId = normalSpriteId;
    }
}
