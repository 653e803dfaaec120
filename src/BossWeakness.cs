/*
 * The boss's vulnerable form, shown briefly while the boss cubicle is lowered. Its health is
 * stored in myHealth when it withdraws and restored on the next similiInit, so damage carries over
 * between appearances. Each appearance lasts a little longer than the last. A kill advances the
 * boss phase, and the third kill starts the ending animation.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Plugins.Core;

public class BossWeakness : BasicBossEnemy {

	public float myHealth;

	private int outPhaseNumTime;

	public override void init () {
		base.init ();
		myHealth = health;
		// The counter rises in both init and init2, and a kill resets it to 0.
		outPhaseNumTime++;
	}

	public override void init2 () {
		base.init2();
		if (BossBase.boss.myPhase != 2) {
			// Example: phase 1 with outPhaseNumTime 2 stays 80−15+32 = 97 units. Phase 2 with 2
			// stays 50 units.
			pup.WaitToDo(new Action(disappear), 80 - (BossBase.boss.myPhase * 15) + 16 * outPhaseNumTime);
		} else {
			pup.WaitToDo(new Action(disappear), 40 + 5 * outPhaseNumTime);
		}
		outPhaseNumTime++;
		AudioController.Play ("boss_appear");
	}

	public override void similiInit () {
		isDead = false;
		base.similiInit ();
		health = myHealth;
		((LifeBarBoss)myLifeBar).setLevel(BossBase.boss.myPhase + 1);
		myLifeBar.update(health / maxHealth, health <= 1);
	}

	private void disappear() {
		// Stores the remaining health so that the next appearance resumes from it.
		myHealth = health;
		similiDestroy();
		BossBase.boss.bossBack ();
	}

	override protected void explodeOnDie()	
	{

	}
	override protected void die(MainChar player, string hurtType)	
	{
		if (!isDead) {
			AudioController.Play ("boss_hurt");
			isDead = true;
			outPhaseNumTime = 0;
			// changePhase increments myPhase, so the checks below read the new phase. 3 means the
			// final kill.
			BossBase.boss.changePhase ();
			pup.CancelWaitToDo(null);
			if (BossBase.boss.myPhase == 3) {
				visible = false;
				myDoor.stayOpen ();
				GameObject go = UnityEngine.Object.Instantiate (Resources.Load ("enemies/boss/bossAnimEnding")) as GameObject;
				go.transform.position = transform.position;
			} else if (BossBase.boss.myPhase == 2) {
				spawnBonus();
				BossBase.boss.bossBack ();
				similiDestroy();
			} else if (BossBase.boss.myPhase == 1) {
				spawnBonus();
				BossBase.boss.bossBack ();
				similiDestroy();
			}
			// Moved far off screen and given full myHealth, ready for the next appearance.
			transform.position = new Vector3 (-10000, -10000, -10000);
			myHealth = maxHealth;
			myLifeBar.visible = false;
		}
	}

	override protected void hurtFeedback(string player) {
		base.hurtFeedback(player);
	}

	override protected void spawnBonus()
	{
		int coinIndex = 0;
		spawnBasicLifePack(2);
		int[] golds = new int[] { 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 5 };
		Vector3 basePos = myTrans.position;
		Powerup p;
		
		// Gold count is 1 plus a random share of luck, clamped to 2–5.
		int powerNum = 1 + (int)(UnityEngine.Random.value * GameMaster.mainStats.luck);
		powerNum = powerNum > 2 ? powerNum : 2;
		powerNum = powerNum < 5 ? powerNum : 5;
		while(powerNum-- > 0) {
			p = Pooled.instantiate ("powerup").GetComponent<Powerup>();
			p.myType = "gold";
			if (GameMaster.mainStats.luck < 6) {
				// Example: luck 3 reads table index 3 to 6, giving levels 2 to 4.
				p.lvl = golds [(int)(GameMaster.mainStats.luck + UnityEngine.Random.value * 4)];
			} else {
				p.lvl = golds [(int)(GameMaster.mainStats.luck + UnityEngine.Random.value * 5)];
			}
			GameHelper.spawnGold = false;
			basePos.z -= 10;
			p.transform.position = basePos;
			p.init2 ();
			// The first coin keeps its speed, and each later one moves 0.5× faster, so the coins
			// spread out.
			p.vX *= .5f + .5f * ( ++coinIndex );
		}
	}

	override protected void emitDieSound() {
		AudioController.Play ("monster_slay");
	}
	override protected void emitHitSound() {
		AudioController.Play ("monster_hit");
	}

	private void spawnBasicLifePack (int number) {
		Vector3 p = myTrans.position;
		Powerup l = Pooled.instantiate ("powerup").GetComponent<Powerup>();
		l.myType = "life";
		l.transform.position = p;
		l.lvl = number;
		l.init2 ();
	}
}
