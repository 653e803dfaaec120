using UnityEngine;
using System;

/// <summary>
/// A pickup ("powerup", "bomb"): potion, life, gold, horn or bomb at level lvl. It flies and falls
/// like an enemy; the hero takes it by touching it, which kills it without hurting him and gives
/// its effect.
/// </summary>
public class Powerup : BasicEnemy {
	public string myType = "gold";
	public int lvl = 1;
	/// <summary>
	/// Part of a drop of several items; the dropper spreads them by scaling vX.
	/// </summary>
	[NonSerialized]
	public bool group = false;

	/// <summary>
	/// Enemies killed by the last bomb.
	/// </summary>
	public static int numDead = 0;

	// Gold of a coin of level 1 to 5, damage of a bomb of level 1 to 3.
	private int[] golds = new int[] {0, 25, 50, 100, 150, 250};
	private int[] bombDamages = new int[] {0, 10, 20, 40};

	public static void addOnBlast() {
		numDead++;
		MissionMaster.incrementMission("bombKill", 1);
	}

	public override void init() {
		// A pickup gives no speed and is no kill.
		speedToGive = 0;
		base.init();
	}

	public override void similiInit() {
		group = false;
		base.similiInit();
	}

	/// <summary>
	/// Pops up; a lone item goes a random way, a group's base vX is scaled by the dropper.
	/// </summary>
	public override void init2() {
		vX = group ? 4 : UnityEngine.Random.Range(-4f, 4f);
		vY = 12;
		base.init2();
	}

	/// <summary>
	/// Only the hero takes a pickup; explosions and returned shots pass through it.
	/// </summary>
	public override bool getHurt(float dmg, string hurtType = "player") {
		if(hurtType != "player") {
			return false;
		}
		return base.getHurt(dmg, hurtType);
	}

	internal override bool onAttackColTouched(MainChar mainChar) {
		die(mainChar, "player");
		return false;
	}

	protected override void die(MainChar player, string hurtType) {
		if(!pool.pooled) {
			Vector3 p = myTrans.position;
			base.die(player, hurtType);
			pickUp(p);
		}
	}

	private void pickUp(Vector3 p) {
		MissionMaster.incrementMission("item", 1);
		if(myType == "potion") {
			MainChar.instance.getPower();
		} else if(myType == "life") {
			MainChar.instance.getLifePack(lvl);
		} else if(myType == "gold") {
			GameMaster.helper.goldGiven += golds[lvl];
		} else if(myType == "horn") {
			MissionMaster.incrementMission("horn", 1);
			GameMaster.helper.spawnSpecialWave(lvl);
		} else if(myType == "bomb") {
			blast(p);
		}
	}

	/// <summary>
	/// The bomb hurts every enemy its explosion touches and clears the shots ("bomb").
	/// </summary>
	private void blast(Vector3 p) {
		numDead = 0;
		AudioController.Play("boom_generic");
		Explosion explosion = Pooled.instantiate("DetExplosion").GetComponent<Explosion>();
		explosion.damage = bombDamages[lvl];
		explosion.myMaster = MainChar.instance;
		explosion.fromBomb = true;
		p.z -= 10;
		explosion.transform.position = p;
		explosion.init2();
		GameMaster.caller.Call("bomb");
	}

	protected override void emitDieSound() {
		AudioController.Play("ingame_loot_01");
	}
}
