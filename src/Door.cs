/*
 * Runs a door that releases an enemy during a boss fight. On start the door joins the boss's list
 * of doors, or becomes its master turret door if named "masterDoor", and listens for
 * "clearAllOnBoss". prepareToOpen marks it opened, blinks it and schedules open(). open() then
 * links the enemy back to this door, moves it onto the door and starts it. close() puts the door
 * back in the list and kills the enemy if it is still alive.
 */
using UnityEngine;

public class Door : BasicSimpleEntity
{

    void Awake()
    {

    }
    BasicEnemy toSpawn;
    tk2dSprite sprite;
    int closeId;
    int openId;
    [SerializeField]
    string openSprite;
    public bool opened = false;
    BlinkingFlashBaked blink;
    public void Start()
    {

        if (name != "masterDoor")
        {
            BossBase.boss.doors.Add(this);
        }
        else
        {
            BossBase.boss.myMasterTurretDoor = this;
        }

        init();

        blink = GetComponent<BlinkingFlashBaked>();
        sprite = GetComponent<tk2dSprite>();
        closeId = sprite.spriteId;
        openId = sprite.GetSpriteIdByName(openSprite);

        pup.Listen("clearAllOnBoss", onClearAll);
        myTrans = transform;
    }

    public void prepareToOpen(BasicEnemy enemy)
    {
        if (opened)
            return;

        // The flag is set before the delayed open, so a second call during the blink is ignored.
        opened = true;
        toSpawn = enemy;
        blink.Blink(30, 2, false, 1);
        pup.WaitToDo(open, 40);

        // This keeps the list down to closed doors; the master door is never in it.
        if (name != "masterDoor")
            BossBase.boss.doors.Remove(this);
    }
    void open()
    {
        sprite.spriteId = openId;
        // The enemy gets a back-reference through whichever of three component types it carries;
        // anything other than the first two must carry a BossHeart.
        if (toSpawn.GetComponent<BasicBossEnemy>() != null)
            toSpawn.GetComponent<BasicBossEnemy>().myDoor = this;
        else if (toSpawn.GetComponent<ShooterBossEnemy>() != null)
            toSpawn.GetComponent<ShooterBossEnemy>().myDoor = this;
        else
        {
            toSpawn.GetComponent<BossHeart>().myDoor = this;
        }

        Vector3 newpos = myTrans.position;
        // The enemy takes the door's position, one unit lower in z.
        newpos.z -= 1;

        toSpawn.resume();
        toSpawn.transform.position = newpos;
        toSpawn.init2();
        AudioController.Play("trapdoor_open");

        GameMaster.camShaker.shock(15, 2, 2, 8, 0.5f);
    }

    public void close()
    {
        if (!opened)
            return;
        if (toSpawn != null)
        {
            opened = false;
            sprite.spriteId = closeId;
            if (name != "masterDoor")
                BossBase.boss.doors.Add(this);
            // An enemy still alive when its door shuts is killed here.
            if (toSpawn != null && !toSpawn.isDead)
                toSpawn.externalDie();
            else if (name == "masterDoor")
                // The master turret has died: its wave ends, as an emptied queue ends the others.
                BossBase.boss.planNextSpawns();
            toSpawn = null;
            BossBase.boss.onCheckDoors();
            AudioController.Play("trapdoor_close");
            GameMaster.camShaker.shock(15, 1, 1, 8, 0.5f);
        }
    }
    void onClearAll()
    {
        if (toSpawn != null)
        {
            close();
            toSpawn = null;

        }
        // This also cancels an open() still waiting after prepareToOpen, so the door cannot open
        // after a clear.
        pup.CancelWaitToDo();
    }

    internal void stayOpen()
    {
        // Only the sprite changes; the opened flag and the boss's list are left as they are.
        sprite.spriteId = openId;
    }
}
