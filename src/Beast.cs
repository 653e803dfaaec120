/*
 * A floating enemy that bobs vertically, throws sparks around itself and is immune to bombs. On
 * death it counts toward the "goodie" mission and drops a luck-driven spread of gold, life and
 * sometimes a potion or bomb. It overrides the floor-retreat behaviour of BasicEnemy to do nothing
 * and stops listening for the floor cutscene.
 */
using UnityEngine;
using System;

public class Beast : BasicEnemy {
	private float reference;
	private int timeBetweenSpark;
	

	protected override void commonInit() {
		base.commonInit();
		// Random starting phase for the sine bob, so beasts spawned together do not move in step.
		reference = UnityEngine.Random.value;
	}
	
	public override void init() {
		base.init();
		
		// Removes the listener the base class presumably added, so the floor cutscene does not
		// make this enemy retreat.
		GameMaster.caller.CancelListen("enterFloorCutscene", retreatOnFloor);
	}
	
	public override void init2() {
		
		// A beast that starts left of Master.minX has its first child mirrored on x, so it faces
		// the play area.
		if (transform.position.x<Master.minX) {
			transform.GetChild(0).transform.localScale = new Vector3(-1, 1, 1);
		} else {
			transform.GetChild(0).transform.localScale = new Vector3(1, 1, 1);
		}
		base.init2();
	}
	
	public override void update() {
		
		base.update();
		
		// Each frame shifts y by 3·sin(reference) as reference advances 0.07, giving a smooth bob,
		// and pins z to 20 whatever the base movement did.
		Vector3 pos = myTrans.position;
		pos.y+=Mathf.Sin(reference)*3;
		pos.z = 20;
		myTrans.position = pos;
		reference+=0.07f;
		
		// Post-decrement countdown: a spark spawns once the counter is already below zero. After a
		// reset to 2, for example, the frame sequence is 2, 1, 0, -1, so the next spark comes four
		// frames later.
		if (timeBetweenSpark--<0) {
			timeBetweenSpark=UnityEngine.Random.Range(1, 5);
			
			GameObject voltage = Pooled.instantiate("powerSpark");
			voltage.transform.position = pos;
			voltage.transform.Translate(new Vector3(UnityEngine.Random.Range(-45, 45), UnityEngine.Random.Range(-45, 45), UnityEngine.Random.Range(-10,10)));
		}
	}

	protected override void spawnBonus() {
		
		int[] luckyCoins = new int[]{1,1,2,2,3,3,4,4,5,5,5} ;
		
		Powerup lucky;
		
		int luck = MainChar.instance.myStats.luck;
		
		// potion/bomb chance
		int maxLife = 1;
		int totalRow=0;
		// Item count is 1 + random·luck truncated and clamped to 2..5. With luck 3 and a roll of
		// 0.9 this gives 3.7, which becomes 3 items.
		int numItems = (int)(1+UnityEngine.Random.value*luck);
		numItems=(numItems>2)?numItems:2;
		numItems=(numItems<5)?numItems:5;
		
		Vector3 pos = myTrans.position;
		float chanceOfSpecial = UnityEngine.Random.value*0.1f*luck;
		
		float maxChanceOfSpecial = 0.1f+0.03f*luck;
		
		// With luck 3 the roll spans 0..0.3 against a threshold of 0.19, so a potion or bomb is
		// considered about a third of the time. When considered, a potion has a 20% chance if
		// owned; otherwise a bomb drops if owned.
		if (chanceOfSpecial>maxChanceOfSpecial) {
			if (UnityEngine.Random.value>0.8f && GameMaster.mainStats.potion>0) {
				GameObject luckyGO = Pooled.instantiate("powerup");
				lucky = luckyGO.GetComponent<Powerup>();
				
				lucky.myType = "potion";
				lucky.lvl = GameMaster.mainStats.potion;
				
				pos.z -= 10;
				lucky.transform.position = pos;
				
				lucky.group = true;
				lucky.init2();
				
				totalRow++;
			} else if (GameMaster.mainStats.bomb>0) {
				GameObject luckyGO = Pooled.instantiate("bomb");
				lucky = luckyGO.GetComponent<Powerup>();
				
				lucky.myType = "bomb";
				lucky.lvl = GameMaster.mainStats.bomb;
				
				pos.z -= 10;
				lucky.transform.position = pos;
				
				lucky.group = true;
				
				lucky.init2();
				
				// A bomb advances the spread counter by two, pushing the coins that follow further
				// out.
				totalRow+=2;
			}
		}
		

		float dist = Mathf.Abs(pos.x-GameMaster.centerX);
		int orientation=1;
		while (numItems-->0) {
			
			
			float chance = UnityEngine.Random.value*6;
			
			// maxLife starts at 1 and is decremented on use, so at most one life drops, each item
			// having about a 1-in-6 chance while it is available.
			if (chance<maxLife) {
				GameObject luckyGO = Pooled.instantiate("powerup");
				lucky = luckyGO.GetComponent<Powerup>();
				
				lucky.myType = "life";
				
				// A two-heart life drops with about a one-in-three chance, but only when the
				// player's hearts stat is exactly 2.
				if (UnityEngine.Random.value>0.666f && GameMaster.mainStats.hearts==2) {
					lucky.lvl = 2;
				} else {
					lucky.lvl = 1;
				}
				
				maxLife--;
			} else {
				

				GameObject luckyGO = Pooled.instantiate("powerup");
				lucky = luckyGO.GetComponent<Powerup>();
				
				lucky.myType = "gold";
				
				if (luck<6){
					// Coin value comes from luckyCoins at index luck plus a random 0..3 (0..4 from
					// luck 6). Higher luck reads further along the ascending table.
					lucky.lvl = luckyCoins[(int)(luck+UnityEngine.Random.value*4)];
				} else {
					lucky.lvl = luckyCoins[(int)(luck+UnityEngine.Random.value*5)];
				}
				
					
			}
			
			// Each drop is placed 10 units closer in z than the previous one so the items layer in
			// order.
			pos.z-= 10;
			lucky.transform.position = pos;

			
			lucky.group = true;
			lucky.init2();
			
			
			
			// Near the centre, drops alternate sides. Far from it, every drop goes the same way
			// and the spread counter advances an extra step.
			if (dist+totalRow*100+300 < (maxX-minX)*0.5f) {
				orientation = -orientation;
			} else {
				orientation = 1;
				totalRow++;
			}
			
			// Horizontal speed scales with √totalRow·0.8. Near the centre with no special item:
			// the first drop gets factor 0, the second 0.8, the third about 1.13 in the opposite
			// direction.
			lucky.vX *= Mathf.Sqrt(totalRow)*0.8f*orientation;
			totalRow++;
		}
	}

	public override bool getHurt(float dmg, string hurtType) {
		if (hurtType!="bomb") {
			return base.getHurt(dmg, hurtType); 
		} else {
			return false;
		}
	}

	protected override void retreatOnFloor() {
	}
	
	protected override void die(MainChar player, string hurtType) {
		MissionMaster.incrementMission("goodie", 1);
		base.die(player, hurtType); 
	}
}
