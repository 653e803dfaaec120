/*
 * Enemy that splits on death into two smaller copies one split level higher, down to level 4,
 * paying cash at every death. Each hit knocks it upward more strongly the lower it sits and gives
 * speed. Each hit also shortens its hover time in proportion to health lost.
 */
using UnityEngine;
using Holoville.HOTween.Plugins.Core;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;

public class SplittingKing : SpecialEnemy
{
    int nbHit;
    int firstSustTime;
    int speedOnHurt;
    public int cashToGive = 50;
    [System.NonSerialized]
    public int splitLevel = 1;

    public override void init()
    {
        base.init();
        // speedOnHurt is computed before speedToGive is overwritten, so both scale the original
        // value; e.g. speedToGive 80, maxHealth 3, damage 1 gives 60/4 = 15 and 120/4 = 30.
        speedOnHurt = Mathf.Max(1, (int)Mathf.Round(speedToGive * 0.75f / ((float)maxHealth + MainChar.instance.damage)));
        speedToGive = Mathf.Max(1, (int)Mathf.Round(speedToGive * 1.5f / ((float)maxHealth + MainChar.instance.damage)));
    }

    protected override void commonInit()
    {

        base.commonInit();
        nbHit = 0;
        fX = 0.98f;
        // With health 1 or 2, firstSustTime is 0, so every hit in hurtFeedback drops sustainTime
        // to 1; larger kings keep the inherited sustainTime as the base that hits shrink.
        if (maxHealth <= 1)
        {
            firstSustTime = 0;
            sustainTime = 20;
        }
        else if (maxHealth == 2)
        {
            firstSustTime = 0;
            sustainTime = 35;
        }
        else
            firstSustTime = sustainTime;
        enemyGravity = -0.25f;
        invincibleSpawn();
    }


    protected override void hurtFeedback(string player)
    {
        Vector3 pos = myTrans.position;
		// The floor rises 48 units per split level (480 at level 1, 384 at level 3). E.g. y = -624
		// at level 1 gives (624-480)/288 = 0.5, totalVY 8, so vY falls between 4.8 and 8.
		int bottomLimit = 480 - 48 * (splitLevel - 1);
        float bottomValue = Mathf.Max(pos.y * -1 - bottomLimit, 1) / (768 - bottomLimit);
        float totalVY = (16 + nbHit * 0.2f) * bottomValue;
        vY = Random.Range(0, totalVY * 0.4f) + totalVY * 0.6f;
        sustainTreshold = 3;
        if (htSustainX != null)
        {
            htSustainX.Kill();
            htSustainX = null;
        }
        nbHit++;
        // Hover time shrinks linearly with missing health; e.g. firstSustTime 30, maxHealth 5,
        // health 4 gives 30 - 3*6 = 12. A result of 0 or below sets it to 1 and ends sustaining.
        float nbS = firstSustTime - (maxHealth - health + 2) * (float)firstSustTime / maxHealth;
        if ((int)nbS > 0)
            sustainTime = (int)(nbS);
        else
        {
            sustainTime = 1;
            sustaining = false;
        }
        if (htSustainY != null)
            htSustainY.Kill();
        sustained = false;
        pup.CancelWaitToDo("releaseSustain");

        giveSpeed(speedOnHurt);
        base.hurtFeedback(player);
    }

    protected override void die(MainChar player, string hurtType)
    {
        if (!player)
            player = MainChar.instance;
        MissionMaster.incrementMission("kingTryoshkaKill");
        Vector3 pos = myTrans.position;
        // Uses 48*splitLevel, one step lower than hurtFeedback's floor, and biases the launch to
        // 80-100% of totalVY.
        int bottomLimit = 480 - 48 * splitLevel;
        float bottomValue = Mathf.Max(pos.y * -1 - bottomLimit, 1) / (768 - bottomLimit);
        float totalVY = (16 + nbHit * 0.2f) * bottomValue;
        float vY2 = Random.Range(0, totalVY * 0.2f) + totalVY * 0.8f;
        int cash = cashToGive;
        GameMaster.helper.goldGiven2 += cash;
        GameObject go = GameMaster.helper.showPopup("spdPopup", myTrans.position);
        go.GetComponent<PtsClip>().init2(cash, true);
        go.transform.Translate(new Vector3(0, 30, 0));
        int newSplit = splitLevel + 1;
        cashExplosion(cash / 100);
        // A level 4 king (newSplit 5) dies without spawning children.
        if (newSplit == 5)
        {
            base.die(player, hurtType);
            return;
        }
        go = Pooled.instantiate("enemies/monsters/king_Tryoshka" + newSplit);
        SplittingKing sK = go.GetComponent<SplittingKing>();
        sK.myTrans.position = pos;
        sK.init2();
        float sp = 1;
        // Smaller splits fly apart more slowly: level 1 gives 9, level 2 gives 5, level 3 gives
        // 2.75.
        switch (splitLevel)
        {
            case 1: sp = 9; break;
            case 2: sp = 5; break;
            case 3: sp = 2.75f; break;
        }
        // The first child goes left facing straight and the second goes right; each draws its own
        // upward speed, boosted by 1.2. splitLevel is assigned after init2 runs.
        sK.vX = -sp;
        sK.looksStraight = true;
        sK.vY = vY2 * 1.2f;
        sK.splitLevel = newSplit;
        vY2 = Random.Range(0, totalVY * 0.2f) + totalVY * 0.8f;
        go = Pooled.instantiate("enemies/monsters/king_Tryoshka" + newSplit);
        sK = go.GetComponent<SplittingKing>();
        sK.myTrans.position = pos;
        sK.init2();
        sK.vX = sp;
        sK.vY = vY2 * 1.2f;
        sK.splitLevel = newSplit;
        sK.looksStraight = false;
        base.die(player, hurtType);
    }
}
