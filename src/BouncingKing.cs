/*
 * Runs a special enemy that is knocked back on every hit and pays a fixed gold reward on death.
 * hurtFeedback sends it away from the nearer edge, gives it an upward push that depends on its
 * height, and shortens its sustain time as health drops. update slows horizontal speed near the
 * edges of the center band before the base movement runs.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class BouncingKing : SpecialEnemy {
	
	int firstSustTime;
	int speedOnHurt = 0;
	public override void init()
	{
		base.init();
		speedOnHurt = Mathf.Max(1, (int)Mathf.Round(speedToGive * 0.75f / maxHealth));
		speedToGive = Mathf.Max(1, (int)Mathf.Round(speedToGive * 1.5f / maxHealth));
	}
	
	protected override void commonInit()
	{
		base.commonInit();
		// Keeps the sustainTime set by the base init as the baseline that hurtFeedback scales
		// down.
		firstSustTime = sustainTime;
		fX = 0.96f;
		enemyGravity = -0.3f;
	}
	
	protected override void hurtFeedback (string player)
	{
		Vector3 pos = myTrans.position;
        float varY = ((pos.y*-1) - 550) / 250;
		// The magnitude is kept at least 0.35. Values between 0 and 0.35 become 0.35, and any
		// other small value, including exactly 0, becomes -0.35.
		if (Mathf.Abs(varY) < 0.35f)
		{
			if (varY < 0.35f && varY > 0)
				varY = 0.35f;
			else
				varY = -0.35f;
		}
		varY *= 18;
		int inverter = 1;
		if (pos.x <= centerMinX + 250)
		{
			inverter = 1;
			looksStraight = false;
		}
		else if (pos.x >= centerMaxX - 250)
		{
			inverter = -1;
			looksStraight = true;
		}
		else if (Random.value > 0.5f)
		{
			inverter = -1;
			looksStraight = true;
		}
		vX = Random.Range(14, 15) * inverter;
		// vY lies between half and all of varY. For example, varY -18 gives a value from -9 to
		// -18.
		vY = Random.Range(0, varY*0.5f) + varY*0.5f;
		fX = 0.96f;
		fY = 0.97f;
		sustainTreshold = 3f;
		if (htSustainX != null)
		{
			htSustainX.Kill();
			htSustainX = null;
		}
		// For example, firstSustTime 60, maxHealth 5 and health 4 give 60 - 3*60/5 = 24. A result
		// of zero or less sets sustainTime to 1 and ends sustaining.
		float sustainTimeT = firstSustTime - (maxHealth - health + 2)*firstSustTime/maxHealth;
		if ((int)sustainTimeT > 0)
		{
			sustainTime = (int)sustainTimeT;
		}
		else
		{
			sustainTime = 1;
			sustaining = false;
		}
		if (htSustainY != null)
			htSustainY.Kill();
		pup.CancelWaitToDo("releaseSustain");
		sustained = false;
		giveSpeed(speedOnHurt);
		base.hurtFeedback (player);
	}

	public override void update()
	{

		Vector3 pos = myTrans.position;
		if (pos.x > centerMaxX - 200)
		{
			float dif = pos.x - (centerMaxX - 200);
			// For each unit past the 200 margin, vX loses 0.03%. Being 100 units in multiplies vX
			// by 0.97 on each update.
			vX *= (1 - dif * 0.0003f);
		}
		else if (pos.x < centerMinX + 200)
		{
			float dif = (centerMinX + 200) - pos.x;
			vX *= (1 - dif * 0.0003f);
		}
		base.update();
	}

	protected override void die (MainChar player, string hurtType)
	{
		// When no player is passed, MainChar.instance is used.
		if (!player) player = MainChar.instance;
		MissionMaster.incrementMission("kingRibbleKill", 1);
		int value = 500;
		
		GameMaster.helper.goldGiven2 += value;
		GameObject go =  GameMaster.helper.showPopup("spdPopup", myTrans.position);
		go.GetComponent<PtsClip>().init2(value, true);
		go.transform.Translate(new Vector3(0, 30, 0));
		
		cashExplosion(2);
		isDead = true;
		base.die (player, hurtType);
	}
}
