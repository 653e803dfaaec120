/*
 * Special enemy that gains speed when hit and paces endlessly from side to side across the centre
 * of its range. On death it pays cash that grows with the special-enemy kill count.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Plugins.Core;
using Holoville.HOTween.Plugins;

public class SwarmKing : SpecialEnemy
{
int speedOnHurt;

    public override void init()
    {
        base.init();
        // Same split as SplittingKing without the damage term; e.g. speedToGive 80, maxHealth 4
        // gives 15 on hurt and 30 as the new speedToGive.
        speedOnHurt = Mathf.Max(1, (int)Mathf.Round(speedToGive * 0.75f / (float)maxHealth));
        speedToGive = Mathf.Max(1, (int)Mathf.Round(speedToGive * 1.5f / (float)maxHealth));
    }

    protected override void commonInit()
    {

        base.commonInit();
    }

    public override void init2()
    {
        base.init2();
    }


    protected override void hurtFeedback(string player)
    {

        giveSpeed(speedOnHurt);
        base.hurtFeedback(player);
    }

    protected override void changeX()
    {
        float position = 0;
        // Targets a point 130 to 229 units (integer Random.Range excludes 230) on the opposite
        // side of centre and faces that way.
        float centerX = (maxX + minX) * 0.5f;
        if (myTrans.position.x > centerX)
        {
            position = centerX - Random.Range(130, 230);
            looksStraight = false;
        }
        else
        {
            position = centerX + Random.Range(130, 230);
            looksStraight = true;
        }
        TweenParms Params = new TweenParms();
        Params.Ease(EaseType.EaseInOutSine);
        Params.Prop("position", new PlugVector3X(position));
        // Calling changeX on completion chains tweens into a loop; the handle is kept in
        // htSustainX.
        Params.OnComplete(changeX);
        htSustainX = Tween.to(transform, Random.Range(2.3f, 2.4f), Params, ActiveState.Play);
    }


    protected override void die(MainChar player, string hurtType)
    {
        if (!player)
            player = MainChar.instance;
        MissionMaster.incrementMission("kingCritterKill");
        // E.g. 2 special kills give 400 cash and cashExplosion(2).
        int cash = 200 + 100 * SpecialEnemy.numSpecialKilled;
        GameMaster.helper.goldGiven2 += cash;
        cashExplosion(cash / 200);
        GameObject go = GameMaster.helper.showPopup("spdPopup", myTrans.position);
        go.GetComponent<PtsClip>().init2(cash, true);
        go.transform.Translate(new Vector3(0, 30, 0));
        isDead = true;
        base.die(player, hurtType);
    }
}
