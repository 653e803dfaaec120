/*
 * Pooled enemy that floats, hovers and is damaged by the player. init runs the one-time setup: it
 * lowers max health, adds a shadow, registers event listeners and then calls commonInit, which
 * resets health, gravity and the life bar and also runs on every similiInit reuse. Each update
 * runs contact bookkeeping, then basicUpdate for sustain and edge damping, then checkBounds, which
 * pools the enemy once it leaves the play area. getHurt lets only the first frame of a contact
 * deal damage, and die handles missions, the speed reward, bonus drops and the return to the pool
 * through similiDestroy. Static fields such as layer, numDangerous and lifeUpHasSpawned are shared
 * by every enemy.
 */
using UnityEngine;
using System;

using Holoville.HOTween;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;

[RequireComponent(typeof(Pooled))]
public class BasicEnemy : BasicEntity, IPoolable
{
	/// <summary>
	/// Copy of the inspector sustainTime, restored by similiInit because basicUpdate zeroes
	/// sustainTime once sustain starts.
	/// </summary>
	protected int sustainTimeInit = 0;
	
	ShadowCaster shad;
	protected Pooled pool;
	/// <summary>
	/// 0 disables sustain. 1 to 119 weakens gravity by dividing forceY and schedules releaseSustain
	/// after that delay. Any other value hovers through enterSustain, and -1 never releases.
	/// </summary>
	[SerializeField] protected int sustainTime = 0;
	/// <summary>
	/// 0 means hovering wiggles through changeX tweens; otherwise sustainRefresh drifts vX toward a
	/// random speed in the polar direction.
	/// </summary>
	[SerializeField] float sustainLateralMove = 0;
	protected bool sustaining 	= false;
	[SerializeField] protected float sustainTreshold 	= 3;
	
	protected Tweener htSustainX;
	protected Tweener htSustainY;
	
	/// <summary>
	/// Drift direction, +1 or -1, set from the sign of vX in enterSustain and flipped near the
	/// center bounds in sustainRefresh.
	/// </summary>
	int polar;
	
	[SerializeField] float myWiggle = 100;
	
	/// <summary>
	/// getHurt sets this on each contact; checkTouched clears touchedLastFrame after a frame
	/// without contact, so a continuous contact deals damage only once.
	/// </summary>
	bool touchedThisFrame 	= false;
	bool touchedLastFrame	= false;
	
	[SerializeField][HideInInspector]
	public float _health;
	[NonSerialized]
	public bool isDead		= false;
	
	bool fillerSpawned = false;
	/// <summary>
	/// Count of filler-spawned enemies currently alive; fillerSpawned makes sure similiDestroy
	/// decrements it only once per fillerSpawn.
	/// </summary>
	public static int numDangerous = 0;
	
	protected float enemyGravity;
	
	[SerializeField] protected float floatiness 		= 0.98f;
	[NonSerialized]
	public float touchHeight;
	
	
	
	
	protected Lifebar myLifeBar;
	/// <summary>
	/// Blocks further life pickups until a callback scheduled with a delay of 180 clears it.
	/// </summary>
	public static bool lifeUpHasSpawned = false;
	
	[SerializeField] protected int maxHealth			= 1;
	[SerializeField] protected int speedToGive		= 1;
	
	protected float minX, maxX;
	public static float centerMinX, centerMaxX;
	
	public static OrdereredLayer layer;
	
	[SerializeField] protected string myExplosion;
	
	public float health{
		get{
			return _health;
		}
		set{
			_health = value;
		}
	}
	
	/// <summary>
	/// Horizontal limits are 100 wider than Master's on each side; crossing them pools the enemy in
	/// checkBounds.
	/// </summary>
	void Awake(){
		minX = Master.minX - 100;
		maxX = Master.maxX + 100;
		pool = GetComponent<Pooled>();
		myLifeBar = GetComponentInChildren<Lifebar>();
		if(myLifeBar != null){
			myLifeBar.init();
		}
	}
	
	/// <summary>
	/// The life bar is detached while the base setter runs and then reparented, so the change does
	/// not reach it. Setting the same value does nothing.
	/// </summary>
	public override bool looksStraight{
		get{
			return base.looksStraight;
		}
		set{
			if(myLifeBar == null){
				base.looksStraight = value;
				return;
			}
			if(value == base.looksStraight){
				return;
			}
			Transform lifeBarTrans = myLifeBar.transform;
			Transform lifeBarParent = lifeBarTrans.parent;
			lifeBarTrans.parent = null;
			base.looksStraight = value;
			lifeBarTrans.parent = lifeBarParent;
		}
	}
	
	void onMainDied(){
		if(myLifeBar != null){
			myLifeBar.visible = false;
		}
	}
	
	/// <summary>
	/// Runs on potionTaken. If one hit now kills, the bar is hidden; otherwise it is refreshed. For
	/// example, maxHealth 10, health 6 and damage 4 give a ratio of 0.6 with the kill flag false.
	/// </summary>
	void updateLifeBarOnPotion(){
		if(!isDead && !pool.pooled){
			int dmg = MainChar.instance.currentDamage;
			if(myLifeBar != null){
				if(dmg >= maxHealth){
					myLifeBar.visible = false;
				} else {
					if(maxHealth < 40){
						myLifeBar.visible = true;
					}
					myLifeBar.update(health / maxHealth, dmg >= health);
				}
			}
		}
	}
	
	public void fillerSpawn(){
		fillerSpawned = true;
		numDangerous ++;
	}
	
	/// <summary>
	/// Player damage is subtracted here and kept in baseMaxHealth, so infinite mode rebuilds from
	/// it. For example, 5 - 2 = 3, plus 4 doors gives 7.
	/// </summary>
	public override void init(){
		maxHealth -= MainChar.instance.damage;
		baseMaxHealth = maxHealth;
		sustainTimeInit = sustainTime;
		base.init();
		if(!fromBoss){
		 	// The shadow goes on this object if it has a renderer, otherwise on its child named
		 	// body.
		 	shad = GetComponent<ShadowCaster>();
		 	if(shad == null){
		 		if(renderer != null){
			 		shad = gameObject.AddComponent<ShadowCaster>();
			 	} else {
			 		shad = transform.FindChild("body").gameObject.AddComponent<ShadowCaster>();
			 	}
		 	}
		 	shad.pup = pup;
		}
		
		commonInit();
		if(myLifeBar != null){
			myLifeBar.setPuppet(pup);
			pool.addGameObject(myLifeBar.bg.gameObject);
		}
		// Floor cutscenes and special spawns make the enemy retreat, and the main character's
		// death hides the bar.
		pup.Listen("enterFloorCutscene", retreatOnFloor);
		pup.Listen("spawnSpecial", retreatOnFloor);
		pup.Listen("potionTaken", updateLifeBarOnPotion);
		pup.Listen("dieBegin", onMainDied);
	}
	
	public void stopCasting(){
		if(shad != null){
			shad.visible = false;
		}
	}
	public void startCasting(){
		if(shad != null){
			shad.visible = true;
		}
	}
	
	static Action bq;
	public virtual void init2(){
		// layer must already be assigned. A vX of 0 counts as facing left.
		layer.addChild(myTrans, 0);
		if(vX > 0	)	goesRight = true;
		else			goesRight = false;
	}
	
	public virtual void similiInit(){
		sustainTime = sustainTimeInit;
		isDead = false;
		commonInit();
	}
	int baseMaxHealth;
	protected virtual void commonInit(){
		if(Global.infiniteMode && GetComponent<SpecialEnemy>() == null){
			maxHealth = baseMaxHealth + LevelEventMonitor.numDoors;
		}
		
		retreating = false;
		
		health = maxHealth;
		
		// The gravity is also stored in enemyGravity, the value releaseSustain tweens forceY back
		// to.
		enemyGravity = forceY = -0.38f;
		
		fY = 0.98f;
		
		fX = 1;
		if(myLifeBar != null){
			// When the current damage kills in one hit, the bar is forced hidden.
			if(maxHealth <= MainChar.instance.currentDamage){
				myLifeBar.forceVisible(false);
			} else {
				myLifeBar.visible = true;
				myLifeBar.update(1, false);
			}
		}
		
		sustaining = false;
		isDead = false;
		
		if(shad != null){
			shad.start();
		}
	}
	
	public override void update(){
		base.update();
		checkTouched();
		basicUpdate();
		checkBounds();
	}
	
	/// <summary>
	/// Marks the enemy as already in contact, so getHurt skips damage until checkTouched or the
	/// delayed callback clears the flags.
	/// </summary>
	public void invincibleSpawn(){
		touchedThisFrame = touchedLastFrame = true;
		pup.WaitToDo(delegate{
			touchedThisFrame = touchedLastFrame = false;
		}, 5);
	}
	
	protected void checkTouched(){
		if(!touchedThisFrame && touchedLastFrame){
			touchedLastFrame = false;
		}
		touchedThisFrame = false;
	}
	
	/// <summary>
	/// Example: with sustainTime 60, once vY drops below sustainTreshold, forceY becomes -0.38/60
	/// and a release is scheduled after a delay of 60.
	/// </summary>
	protected virtual void basicUpdate(){
		vY *= 0.99f;
		if(sustainTime != 0 && vY < sustainTreshold){
			if(sustainTime > -1 && sustainTime < 120){
				forceY /= sustainTime;
				sustaining = true;
				pup.WaitToDo(releaseSustain, sustainTime, "releaseSustain");
				sustainTime = 0;
			} else {
				sustaining = true;
				forceY = 0;
				enterSustain();
				if(sustainTime != -1){
					pup.WaitToDo(releaseSustain, sustainTime, "releaseSustain");
				}
				sustainTime = 0;
			}
		}
		if(sustaining){
			sustainRefresh();
		}
		if(vY < 0)	vY *= floatiness;
		
		Vector3 p = transform.position;
		// Within 120 of a bound and moving outward, vX shrinks in proportion to the distance: 60
		// into the margin gives a factor of 0.9904 each frame.
		if(floatiness >= 0.98){
			if(p.x < minX + 120 && vX < 0){
				vX *= 1 - (minX + 120 - p.x) * 0.00016f;
			} else if(p.x > maxX - 120 && vX > 0){
				vX *= 1 - (p.x - (maxX - 120)) * 0.00016f;
			}
		}
		
		transform.position = p;
	}
	protected virtual void checkBounds(){
		Vector3 p = transform.position;
		// Leaving downward below -1026, or past either horizontal limit, pools the enemy.
		if((p.y < -1026 && vY < 0) || p.x < minX || p.x > maxX){
			outOfScreen();
		}
	}
	
	protected virtual void outOfScreen(){
		similiDestroy();
	}
	
	/// <summary>
	/// fillerSpawned is cleared so the numDangerous decrement happens only once. Tweens are killed
	/// before pooling so they stop moving the transform.
	/// </summary>
	protected virtual void similiDestroy(){
		removeFromParent();
		
		if(fillerSpawned){
			numDangerous --;
			fillerSpawned = false;
		}
	
		if(htSustainY != null){
			htSustainY.Kill();
			htSustainY = null;
		}
		if(htSustainX != null){
			htSustainX.Kill();
			htSustainX = null;
		}
		if(myLifeBar != null){
			myLifeBar.reset();
		}
		if(shad != null){
			shad.disable();
		}
		pool.pool();
	}
	protected virtual void removeFromParent(){
		layer.removeChild(myTrans);
		
	}
	
	/// <summary>
	/// vX eases 4% per frame toward a target of 0.4 to 1 times sustainLateralMove in the polar
	/// direction. For example, with vX 0 and a target of 8, vX becomes 0.32.
	/// </summary>
	protected virtual void sustainRefresh(){
		if(sustainLateralMove == 0){
			vX*=0.98f;
		} else {
			vX -= (vX - UnityEngine.Random.Range(sustainLateralMove*0.4f, sustainLateralMove) * polar)*0.04f;
			if(transform.position.x > centerMaxX - 90){
				polar = -1;
			} else if(transform.position.x < centerMinX + 90){
				polar = 1;
			}
		}
	}
	/// <summary>
	/// Facing right sets looksStraight false, and facing left sets it true.
	/// </summary>
	public bool goesRight{
		get{
			return _goesRight;
		}
		set{
			if(value){
				looksStraight = false;
			} else {
				looksStraight = true;
			}
			_goesRight = value;
		}
	}
	protected bool _goesRight;
	/// <summary>
	/// Setting fX and fY to 1 stops the friction. Unless the enemy is retreating, it bobs 45 units
	/// up and back in an endless 0.8 s yoyo.
	/// </summary>
	protected virtual void enterSustain(){
		polar = -1;
		if(vX > 0){
			polar = 1;
		}
		
		fX = fY = 1;
		
		if(!retreating){
			TweenParms tp = new TweenParms();
			tp.Ease(EaseType.EaseInOutCubic);
			tp.Prop("position", new PlugVector3Y(transform.position.y + 45));
			tp.Loops(-1, LoopType.Yoyo);
			htSustainY = Tween.to(transform, 0.8f, tp, ActiveState.Play);
		}
		
		if(sustainLateralMove == 0){
			changeX();
		}
	}
	
	/// <summary>
	/// Gravity returns gradually: forceY tweens to enemyGravity over 1 s, held in htSustainY so
	/// similiDestroy and retreatOnFloor can kill it.
	/// </summary>
	protected void releaseSustain(){
		
		if(htSustainX != null){
			htSustainX.Kill();
			htSustainX = null;
		}
		
		if(htSustainY != null){
			htSustainY.Kill();
		}
		
		TweenParms tp = new TweenParms();
		tp.Prop("forceY", enemyGravity);
		htSustainY = Tween.to(this, 1, tp, ActiveState.Play);
		
		sustaining = false;
	}
	
	/// <summary>
	/// Picks a target half to the full myWiggle away on a random side, clamps it to 120 inside the
	/// limits and tweens there in 1 to 2 s. OnComplete chains the next move until the tween is
	/// killed.
	/// </summary>
	protected virtual void changeX(){
		float goal;
		if(UnityEngine.Random.value > 0.5f){
			goal = transform.position.x + UnityEngine.Random.Range(myWiggle * 0.5f, myWiggle);
		} else {
			goal = transform.position.x - UnityEngine.Random.Range(myWiggle * 0.5f, myWiggle);
		}
		
		goal = goal > minX + 120 ? goal : minX + 120;
		goal = goal < maxX - 120 ? goal : maxX - 120;
		
		TweenParms tp = new TweenParms();
		tp.Ease(EaseType.EaseInOutSine);
		tp.Prop("position", new PlugVector3X(goal));
		tp.OnComplete(changeX);
		
		htSustainX = Tween.to(transform, UnityEngine.Random.Range(1f, 2f), tp, ActiveState.Play);
	}

	/// <summary>
	/// Returns true only when damage was applied. The 0.01 threshold covers float remainders:
	/// health 3 hit for 3 dies.
	/// </summary>
	public virtual bool getHurt(float dmg, string hurtType = "player"){
		MainChar mc = MainChar.instance;
		
		if(!pool.pooled){
			touchedThisFrame = true;
			if(!touchedLastFrame){
				health -= dmg;
				touchedLastFrame = true;
				if(health <= 0.01f){
					die(mc, hurtType);
				} else {
					// Bomb hits skip the slash effect but still flash and play a sound.
					if(hurtType != "bomb"){
						hurtVisualFeedback();
					}
					hurtFeedback(hurtType);
					if(myLifeBar != null){
						myLifeBar.update(health / maxHealth, health <= mc.currentDamage);
					}
				}
				return true;
			}
		}
		
		return false;
	}
	
	protected virtual void hurtVisualFeedback(){
		Vector3 p = myTrans.position;
		
		GameObject slash = Pooled.instantiate("slash");

		p = myTrans.position;
		p.z -= 20;
		p.y += 60;
		Transform t = slash.transform;
		Vector3 angles = new Vector3();
		if(UnityEngine.Random.value > 0.5f)			angles.y = 180;
		angles.z = UnityEngine.Random.Range(45, 135);
		
		t.position = p;
		t.rotation = Quaternion.Euler(angles);
	}
	
	protected Vector3 getTarget(){
		return MainChar.instance.transform.position;
	}
	
	public void externalDie(){
		die(null, "external");
	}
	/// <summary>
	/// Mission counters read player, and they run only for player and explosion hits. The speed
	/// reward is speedToGive plus extraction plus 1 at power 2 or more: 1 + 2 + 1 = 4.
	/// </summary>
	protected virtual void die(MainChar player, string hurtType){
		if(!pool.pooled){
			if(hurtType == "player" || hurtType == "explosion"){
				if(speedToGive > 0)
					MissionMaster.incrementMission("swordKill", 1);
				if(player.myPower > 0)
					MissionMaster.incrementMission("potionKill", 1);
					
				if(!player.stomping)
					MissionMaster.incrementMission("noDashKill", 1);
			}
			isDead = true;
			if(GetComponent<Powerup>() == null)
				SteamShell.addStat("kt_steam_total_monstersdead", 1);
			
			
			if(hurtType == "bomb"){
				Powerup.addOnBlast();
				explodeOnDie();
			} else {
				explodeOnDie();
			}
			if(player && speedToGive > 0){
				giveSpeed(speedToGive + MainChar.instance.extraction + (MainChar.instance.myPower >= 2 ? 1 : 0));
			}
			spawnBonus();
			dieFeedback(hurtType);
			addCombo(player);
			if(myLifeBar != null){
				myLifeBar.visible = false;
			}
		}
	}
	
	protected virtual void explodeOnDie(){
		if(myExplosion != string.Empty){
			GameObject particleExplosion = Pooled.instantiate("enemies/particles/" + myExplosion);
			Vector3 p = myTrans.position;
			particleExplosion.transform.position = p;
			particleExplosion.GetComponent<NormalParticleExplosion>().explode(looksStraight, true);
		}
	}
	protected virtual void addCombo(MainChar player){
		if(player != null)
			player.addCombo();
	}
	/// <summary>
	/// A pending GameHelper flag wins in the order potion, horn, gold, bomb, and only that one flag
	/// is consumed. Otherwise a life pickup may drop.
	/// </summary>
	protected virtual void spawnBonus(){
		
		
		Powerup pw = null;
		Vector3 p = myTrans.position;
		if(GameHelper.spawnAPotion || GameHelper.spawnAHorn || GameHelper.spawnGold || GameHelper.spawnBomb){
			if(GameHelper.spawnAPotion){
				pw = Pooled.instantiate("powerup").GetComponent<Powerup>();
				pw.myType = "potion";
				pw.lvl = GameMaster.mainStats.potion;
				GameHelper.spawnAPotion = false;
			} else if(GameHelper.spawnAHorn){
				pw = Pooled.instantiate("powerup").GetComponent<Powerup>();
				pw.myType = "horn";
				if(Master.stats.kingsToChoose.Count == 0){
					fillUpKingToChooseList();
				}
				// Horn levels are drawn without repeats from kingsToChoose, which is refilled when
				// it is empty.
				int which = UnityEngine.Random.Range(0, Master.stats.kingsToChoose.Count);
				int chosen = Master.stats.kingsToChoose[which];
				Master.stats.kingsToChoose.RemoveAt(which);
				pw.lvl = chosen;
				GameHelper.spawnAHorn = false;
			} else if(GameHelper.spawnGold){
				pw = Pooled.instantiate("powerup").GetComponent<Powerup>();
				pw.myType = "gold";
				int[] selArray = new int[]{1,1,2,2,3,3,4,4,5,5,5};
				int luck = MainChar.instance.myStats.luck;
				// Gold level comes from the table: luck 3 with a random value of 0.5 gives index
				// 5, which is level 3.
				if(luck < 6)	pw.lvl = selArray[(int)(luck + UnityEngine.Random.value * 4)];
				else			pw.lvl = selArray[(int)(luck + UnityEngine.Random.value * 5)];
				GameHelper.spawnGold = false;
			} else if(GameHelper.spawnBomb){
				pw = Pooled.instantiate("bomb").GetComponent<Powerup>();
				pw.myType = "bomb";
				pw.lvl = GameMaster.mainStats.bomb;
				GameHelper.spawnBomb = false;
			} 
			
			p.z-=10;
			pw.transform.position = p;
			pw.init2();
			return;
		}
		float r = UnityEngine.Random.value;
		if(!lifeUpHasSpawned && GameMaster.mainStats.hearts > 0){
			float limit;
			if(MainChar.instance.curLife > 1){
				int luck = MainChar.instance.myStats.luck;
				// Example: curLife 2, maxLife 4 and luck 1 give 1 - 0.75 * 0.10 = 0.925, about a
				// 7.5% chance. At one life the chance is 20%.
				limit = 1 - (1 - (MainChar.instance.curLife-1f)/MainChar.instance.maxLife) * (0.08f + 0.02f * luck);
			} else {
				limit = 0.8f;
			}
			if(r > limit){
				pw = Pooled.instantiate("powerup").GetComponent<Powerup>();
				pw.myType = "life";
				lifeUpHasSpawned = true;
				p.z -= 10;
				pw.transform.position = p;
				if(UnityEngine.Random.value > 0.666f && GameMaster.mainStats.hearts == 2){
					pw.lvl = 2;
				} else {
					pw.lvl = 1;
				}
				PuppetMaster.WaitToDo(delegate{
					lifeUpHasSpawned = false;
				}, 180, "canSpawnLife");
				pw.init2();
			}
		}
	}
	
	/// <summary>
	/// The post-increment adds 1 through hornMax; hornMax 3 adds 1, 2 and 3.
	/// </summary>
	private void fillUpKingToChooseList(){
		int i = 0;
		while(i++ < GameMaster.mainStats.hornMax){
			Master.stats.kingsToChoose.Add(i);
		}
	}
	
	protected virtual void dieFeedback(string hurtType){
		
		similiDestroy();
		emitDieSound();
	}
	
	protected virtual void giveSpeed(int speedToGive){
		GameObject go = GameMaster.helper.showPopup("spdPopup", myTrans.position);
		go.GetComponent<PtsClip>().init2(speedToGive);
		GameMaster.helper.globalSpeed += speedToGive;
	}
	
	protected virtual void hurtFeedback(string player){
		if(myLifeBar){
		
			myLifeBar.flash();
		}
		emitHitSound();
	}
	
	protected virtual void emitDieSound(){
		AudioController.Play("monster_slay");
	}
	
	protected virtual void emitHitSound(){
		AudioController.Play("monster_hit");
	}
	
	public void goLeft(){
		vX -= aX;
	}
	public void goRight(){
		vX += aX;
	}
	public void goUp(){
		vY -= aY;
	}
	public void goDown(){
		vY += aY;
	}
	
	/// <summary>
	/// A returning projectile hurts the enemy with its owner's damage and is destroyed only if
	/// getHurt applied it. Other contacts only renew the contact flag.
	/// </summary>
	public override void onWeakCol(GameObject other, Bounds bounds){
		BasicProjectile bp = other.GetComponent<BasicProjectile>();
		
		if(bp != null){
			if(bp.returning)	{
				if(getHurt(bp.myMaster.currentDamage, "projectile")){
					other.GetComponent<BasicProjectile>().destroy();
				}
			}
		} else {
			onHurted(other);
		}
	}
	
	void onHurted(GameObject other){
		touchedThisFrame = true;
	}
	
	bool retreating;
	protected bool fromBoss = false;
	/// <summary>
	/// Marks the enemy dead so it cannot die twice, swaps the main update for retreat and cancels
	/// all hover tweens and any pending release.
	/// </summary>
	virtual protected void retreatOnFloor(){
		if(!isDead){
			isDead = true;
			pup.SetUpdate(retreat, "mainUpdate");
			if(htSustainX != null){
				htSustainX.Kill();
				htSustainX = null;
			}
			if(htSustainY != null){
				htSustainY.Kill();
				htSustainY = null;
			}
			pup.CancelWaitToDo("releaseSustain");
			vY = -5;
		}
	}
	
	
	/// <summary>
	/// Falls faster each frame, moving -5, -7, -9 and so on, and is pooled below -1056.
	/// </summary>
	virtual protected void retreat(){
		retreating = true;
		Vector3 p = transform.position;
		p.y += vY;
		vY -= 2;
		transform.position = p;
		if(p.y < -1056){
			similiDestroy();
		}
	}
	
	/// <summary>
	/// A hit counts only while the main character's vY is negative.
	/// </summary>
	internal virtual bool onAttackColTouched(MainChar mainChar){
		return mainChar.vY < 0;
	}
	
	public virtual void wait(){
		pool.pool(true);
	}
	
	public virtual void resume(){
		pool.Unpool();
	}
}
