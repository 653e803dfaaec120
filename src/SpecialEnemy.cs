using UnityEngine;

/// <summary>
/// Base class for special enemies. Static counters track spawned, live and killed instances. update
/// keeps each one bouncing between minX+160 and maxX-160. When the live count reaches zero,
/// spawnSpecialFinish is called unless jetpackCutDoor is set. spawnBonus pays out only when the
/// shared goodie counter reaches zero: an optional potion or bomb, a burst of 3 to 7 life or gold
/// pickups spread across the screen, and a kill event.
/// </summary>
public class SpecialEnemy : BasicEnemy {

	/// <summary>
	/// Goes up in commonInit and down in similiDestroy.
	/// </summary>
	public static int numSpecial = 0;
	
	public static int numSpecialKilled;
	
	protected bool sustained;
	
	/// <summary>
	/// Goes up with each spawn and down with each spawnBonus call, so drops happen only when kills
	/// have caught up with spawns.
	/// </summary>
	public static int lastKillToGoodies;
	
	protected override void commonInit()
	{
		numSpecial++;
		lastKillToGoodies++;
		base.commonInit();
	}

	public override void update()
	{
		base.update();
		Vector3 pos = myTrans.position;
		// The direction is forced rather than flipped, so a special already heading inward is left
		// alone.
		if (pos.x > maxX - 160)
		{
			vX = -Mathf.Abs(vX);
		}
		else if (pos.x < minX + 160)
		{
			vX = Mathf.Abs(vX);
		}
	}
	
	protected override void similiDestroy ()
	{
		numSpecial--;
		base.similiDestroy();
		if (numSpecial <= 0 && !MainChar.instance.jetpackCutDoor)
		{
			GameMaster.caller.Call("spawnSpecialFinish");
		}
	}
	protected override void spawnBonus()
	{

		if ((--lastKillToGoodies) <= 0)
		{
			int[] valueDist = {1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 5};
			Powerup goody;
			int luck = MainChar.instance.myStats.luck;
			float chanceLife = 1;
			int powerupsGiven = 0;
			// Clamped to 3..7. For example, luck 4 and a random value of 0.5 give 4.
			int numPowerUps = (int)(2 + Random.value*luck);
			numPowerUps = numPowerUps > 3? numPowerUps : 3;
			numPowerUps = numPowerUps < 7? numPowerUps : 7;
			Vector3 pos = myTrans.position;
			
			// The following code takes care of the creation of the special briefcase
			float chanceBriefCase = Random.value*0.1f*luck;
			float calcChanceBriefCase = 0.05f + 0.025f*luck;
			// For example, with luck 4 this needs random*0.4 > 0.15, that is a random value above
			// 0.375. With luck 2 it needs a random value above 0.5, and luck 0 never passes.
			if (chanceBriefCase > calcChanceBriefCase)
			{
				// A potion has about a 27% chance when one is owned; otherwise a bomb drops if one
				// is owned. A bomb counts as two toward powerupsGiven.
				if (Random.value > 0.73f && GameMaster.mainStats.potion > 0)
				{
                    goody = Pooled.instantiate("powerup").GetComponent<Powerup>();
					goody.myType = "potion";
					goody.lvl = GameMaster.mainStats.potion;
					pos.z -= 10;
					goody.transform.position = pos;
					goody.group = true;
					goody.init2();
					powerupsGiven++;
				}
				else if (GameMaster.mainStats.bomb > 0)
				{
                    goody = Pooled.instantiate("bomb").GetComponent<Powerup>();
					goody.myType = "bomb";
					goody.lvl = GameMaster.mainStats.bomb;
					pos.z -= 10;
					goody.transform.position = pos;
					goody.group = true;
					goody.init2();
					powerupsGiven+=2;
				}
			}
			
			// Calculates the distance from the origin and directs the rest of the cash to the opposite side of the screen.
			float dif = Mathf.Abs(pos.x - GameMaster.centerX);
			int inverter = 1;

			// Code that actually creates the powerups.
			while (numPowerUps-->0)
			{
				float calcChanceLife = Random.value*6;
				// chanceLife starts at 1 and drops to 0 after a life pickup, so at most one life
				// appears per burst, each with a 1-in-6 chance.
				if (calcChanceLife < chanceLife)
				{
                    goody = Pooled.instantiate("powerup").GetComponent<Powerup>();
					goody.myType = "life";
					// Level 2 is possible only when hearts equals 2, with about a one-in-three
					// chance.
					if (Random.value > 0.666f && GameMaster.mainStats.hearts == 2)
					{
						goody.lvl = 2;
					}
					else goody.lvl = 1;
					chanceLife--;
				}
				else
				{
                    goody = Pooled.instantiate("powerup").GetComponent<Powerup>();
					goody.myType = "gold";
					// For example, luck 3 indexes 3 to 7, giving gold levels 2 to 4.
					if (luck < 6)
						goody.lvl = valueDist[(int)(luck + Random.value*4)];
					else
						goody.lvl = valueDist[(int)(luck + Random.value*5)];
				}
				pos.z -= 10;
				goody.transform.position = pos;
				goody.group = true;
				goody.init2();
				// Pickups alternate sides while the spread still fits in half the play width.
				// After that the sign stays positive and powerupsGiven advances an extra step.
				if (dif + powerupsGiven*100 + 300 < (maxX-minX)*0.5f)
				{
					inverter = -inverter;
				}
				else
				{
					inverter = 1;
					powerupsGiven++;
				}
				// The more powerups given, the greater they speed. this compensates the greater distance
				goody.vX *= Mathf.Sqrt(powerupsGiven)*0.8f*inverter;
				powerupsGiven++;
			}
			
			
			string type = string.Empty;
			if (GetComponent<BouncingKing>())
			{
				type = "bouncing_king";
			}
			else if (GetComponent<SplittingKing>())
			{
				type = "splitting_king";
			}
			else if (GetComponent<SwarmKing>())
			{
				type = "swarm_king";
			}
			// Sends the achievement's advancement as the upgrade parameter, then logs kills_ plus
			// the enemy type.
			Flurry.addParam("upgrade", MissionMaster.getAchievement("KNIGHT OF THE ROUND TABLE").advancement.ToString());
			Flurry.logEvent("kills_" + type);
		}
	}
	
	protected override void die (MainChar player, string hurtType)
	{
		base.die (player, hurtType);
		numSpecialKilled++;
	}
	
	protected void cashExplosion(int lvl)
	{
		// Clamps lvl to 1..5 so that it names an existing coin explosion prefab.
		if (lvl < 1) lvl = 1;
		else if (lvl > 5) lvl = 5;
	
        GameObject part = Pooled.instantiate("enemies/particles/coinExplosionLv" + lvl);
		part.transform.position = myTrans.position;
		
		part.GetComponent<NormalParticleExplosion>().explode(looksStraight, true);
		AudioController.Play("ingame_loot_01");
	}

	protected override void checkBounds ()
	{
		
		Vector3 pos = transform.position;
		// && binds before ||. The enemy leaves when it is below -1100 while falling, or when it is
		// outside minX..maxX at any height.
		if ( pos.y < -1100 && vY < 0 || (pos.x < minX || pos.x > maxX) )
        {
            outOfScreen();
        }
	}
}
