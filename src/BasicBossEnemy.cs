/*
 * Boss variant of the pooled enemy that turns off the base floating movement, combo credit and
 * bonus drops and zeroes its speed reward and velocities once placed. When threatening it adds
 * itself to the shared BossBase count in init2 and removes itself in similiDestroy, which also
 * closes and drops any assigned door.
 */
using UnityEngine;

public class BasicBossEnemy : BasicEnemy {


	[System.NonSerialized]
	public Door myDoor;
	
	[SerializeField] bool threatening		= false;

	protected override void basicUpdate() {
	}
	
	protected override void addCombo(MainChar player){
	}
	
	public override void init() {
		// Set before base.init so that BasicEnemy.init skips adding a shadow caster.
		fromBoss = true;
		base.init();
	}
	
	public override void init2(){
		base.init2();
		if(threatening){
			BossBase.nbThreatening ++;
		}
		speedToGive = 0;
		vY = vX = forceY = forceX = 0;
	}
	
	protected override void hurtVisualFeedback(){
		if(maxHealth < 40){
			base.hurtVisualFeedback();
		}
	}
	protected override void explodeOnDie(){
		GameObject go = Pooled.instantiate("explosionGraph1");
		Vector3 p = myTrans.position;
		p.z -= 20;
		go.transform.position = p;
		GameMaster.camShaker.shock(30, 12.0f, 12.0f, 10, 0.5f, 0);
	}
	
	protected override void similiDestroy(){
		base.similiDestroy();
		if(threatening){
			BossBase.nbThreatening --;
		}
		isDead = true;
		if(myDoor != null)
			myDoor.close();
		myDoor = null;
	}
	
	protected override void emitDieSound(){
		AudioController.Play("cannon_hit");
	}
	
	protected override void emitHitSound(){
		AudioController.Play("cannon_hit");
	}
	
	protected override void spawnBonus(){
	
	}
	
}
