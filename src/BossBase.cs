/*
 * Runs a three-phase boss fight as a set of named timers on pup. init and init2 play the intro,
 * and finishIntro then starts combat. Combat runs repeating laser-turret, heart and boss-weakness
 * timers, and planNextSpawns plans a wave of door spawns. planNextSpawns fills spawns and
 * schedules openDoorBatch under "nextSpawnBatch". Each wave openDoor call removes the front of
 * spawns, and emptying the list plans the next wave, so spawnType moves through normal, special
 * and change-phase batches. Delays shrink as the doors list empties and as the combat upgrade
 * level rises. The third changePhase call runs the death and explosion sequence.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;
using System.Linq;

public class BossBase : BasicSimpleEntity, IPoolable
{
	public Caller caller;
	/// <summary>
	/// Set in Awake so that BossWeakness can reach the active boss through BossBase.boss.
	/// </summary>
	public static BossBase boss;
	private bool wasSpecial;
	private bool beingSpecial;
	private int numSpecialSpawns;
	/// <summary>
	/// Prefab names under "enemies/boss/", one row per phase, indexed by myPhase in spawnNormal.
	/// </summary>
	private string[][] thingsToSpawn;
	private string[][] doorPatternsForChangePhase;
	private string[][] doorPatternsForChangePhase2;
	/// <summary>
	/// Number of spawns in a normal wave for each phase: 3, 4 and 3.
	/// </summary>
	private int[] numDoorsToOpenByWave;
	private string[] currentTurretsPattern;
	public int myPhase;
	public Door myMasterTurretDoor;
	/// <summary>
	/// Shared counter. onCheckDoors only hurries the next batch while it is zero, and BossHeart
	/// decrements it when a threatening heart is destroyed.
	/// </summary>
	public static int nbThreatening;
	/// <summary>
	/// Bucketed to 0, 1 or 2 in init, then used as a float multiplier in the delay formulas.
	/// </summary>
	private float upgLvl;
	/// <summary>
	/// Door count recorded in finishIntro, used as the baseline for calcDoorRatio.
	/// </summary>
	private int totalNbDoors;
	private bool spawnSpecial;

	/// <summary>
	/// State of the spawn planner. The "…2" values mark a batch already planned, and the next
	/// planNextSpawns turns them back into "normal".
	/// </summary>
	private string spawnType = "normal";
	private List<BasicEnemy> spawns = new List<BasicEnemy>();
	/// <summary>
	/// Jagged array filled by makeTurrets. Rows 1 and 2 hold two turrets and row 0 holds one,
	/// matching the turret count that resetCombat uses per phase.
	/// </summary>
	private LaserTurret[][] laserTurrets;
	public List<BasicEnemy> masterTurrets = new List<BasicEnemy>();
	public List<Door> doors = new List<Door>();
	private Transform bossCubicle;

	// Use this for initialization
	void Awake ()
	{
		LevelEventMonitor.numDoors = 10;
		GameMaster.helper.currentDist = 25000;
		caller = new Caller ();
		numDoorsToOpenByWave = new int[] {3, 4, 3};
		thingsToSpawn = new string[][] {
			new string[] {
				"turret1_0",
				"turret1_1",
				"turret1_2"
			},
			new string[] {
				"turret2_0",
				"turret2_1",
				"turret2_2"
			},
			new string[] {
				"turret3"
			}	
		};
		doorPatternsForChangePhase = new string[][] {
			new string[] {
				"d2",
				"d6",
				"d11",
				"d3",
				"d7",
				"d4",
				"d12",
				"d8"
			},
			new string[] {
				"d2",
				"d5",
				"d9",
				"d1",
				"d7",
				"d4",
				"d12",
				"d8"
			}
		};
		doorPatternsForChangePhase2 = new string[][] {
			new string[] {
				"d2",
				"d6",
				"d11",
				"d3",
				"d7",
				"d4",
				"d12",
				"d8"
			},
			new string[] {
				"d2",
				"d5",
				"d9",
				"d1",
				"d7",
				"d4",
				"d12",
				"d8"
			},
			new string[] {
				"d6",
				"d5",
				"d11",
				"d3",
				"d9",
				"d1",
				"d7",
				"d4",
				"d12",
				"d8"
			}
		};
		// A hit on the main character shortens the wait before the next heart appears.
		GameMaster.caller.Listen ("MainCharTakesAHit", new Action<string> (onMainCharTakesAHit));
		GameMaster.caller.Call ("stopLava");
		boss = this;
	}

	private void onMainCharTakesAHit (string s) {
		if (pup.HasWaitToDo ("makeAppearHeart")) {
			// int.Parse throws on a non-numeric message. For example, "2" moves the heart 80 units
			// earlier.
			pup.changeWait ("makeAppearHeart", -40 * int.Parse (s));
		}
	}

	private void poolTurrets() {
		// Must run after every makeTurretLater call has filled its slot. makeTurrets schedules
		// this at 20, after the latest creation delay of 5.
		foreach (LaserTurret[] turrets in laserTurrets) {
			foreach (LaserTurret lt in turrets) {
				lt.GetComponent<Pooled>().pool();
			}
		}
	}

	public override void init() {
		base.init ();
		upgLvl = GameMaster.helper.upgradeLevelCombat ();
		// Example: a combat upgrade value of 0.9 passes the 0.83 test but not the 0.95 test, so
		// upgLvl becomes 1.
		if (upgLvl >= 0.95) {
			upgLvl = 2;
		} else if (upgLvl >= 0.83) {
			upgLvl = 1;
		} else {
			upgLvl = 0;
		}
		GameMaster.caller.Call ("stopLava");
		GameMaster.helper.inBoss = true;
		pup.WaitToDo(new Action(makeTurrets), 2);
	}

	private void makeTurrets() {
		int numTurretPlaces = 3;
		laserTurrets = new LaserTurret[numTurretPlaces][];
		// Trace: row 2 gets two slots using prefab 2, row 1 gets two using prefab 1, and row 0
		// gets one, with its name number raised from 0 to 1. Creation delays are row*2 + slot, so
		// 5, 4, 3, 2 and 0.
		while (numTurretPlaces-- > 0) {
			int numTurrets = 2;
			if (numTurretPlaces < 1) {
				numTurrets = 1;
			}
			laserTurrets[numTurretPlaces] = new LaserTurret[numTurrets];
			while (numTurrets-- > 0) {
				int turretNameNumber = numTurretPlaces;
				if (turretNameNumber < 1) {
					turretNameNumber = 1;
				}
				// The slot indices travel in the object array so that the delayed call writes to
				// the right cell.
				pup.WaitToDo(new Action<object[]>(makeTurretLater), numTurretPlaces*2 + numTurrets, (string)null, new object[]{numTurretPlaces, numTurrets, turretNameNumber});
			}
		}
		pup.WaitToDo(new Action(poolTurrets), 20);
	}

	private void makeTurretLater(object[] objs) {
		laserTurrets[(int)objs[0]][(int)objs[1]] = Pooled.instantiate ("enemies/boss/laserTurret" + (int)objs[2]).GetComponent<LaserTurret> ();
	}

	internal void init2() {
		TweenParms parms = new TweenParms ();
		parms.Ease (EaseType.EaseInOutSine);
		// Moves the boss to 47.5% of the sum of the level's X bounds. finishIntro fires when the
		// 5.5-second tween ends.
		parms.Prop ("position", new Vector3 ((Master.minX + Master.maxX) * 0.475f, -348, 20));
		parms.OnComplete (finishIntro);
		pup.Tween (transform, 5.5f, parms, "introTween");

		bossCubicle = transform.GetChild (0).FindChild ("bossCubicle");

		GameMaster.helper.inBoss = true;

		parms = new TweenParms ();
		parms.Ease (EaseType.EaseOutExpo);
		parms.Prop ("globalSpeed", 150);
		Tween.to (GameMaster.helper, 3, parms, ActiveState.Play);

		parms = new TweenParms ();
		parms.Ease (EaseType.EaseOutExpo);
		parms.Prop ("intensityX", 5);
		parms.Prop ("intensityY", 5.1f);
		// The shake starts here, and the tween below ramps its intensity up over the same 5.5
		// seconds as the intro move.
		GameMaster.camShaker.shake(-1, 2f, 2.1f, 12, 0.8f);
		Tween.to(GameMaster.camShaker, 5.5f, parms, ActiveState.Play);

		BonusSpawner.canSpawn = false;
		AudioController.Play ("boss_arrive");

		// Fades music out over 4 seconds. finishIntro restores the volume instantly before
		// starting the boss track.
		AudioController.SetCategoryVolume("Music",0f,4f,ActiveState.Play);
	}

	private void finishIntro (TweenEvent p_callbackData) {
		AudioController.StopMusic();
		AudioController.SetCategoryVolume("Music",1f,0f,ActiveState.Generic);
		AudioController.PlayMusic("Boss");
		// Must be recorded before startCombat, because the timing formulas divide by it through
		// calcDoorRatio.
		totalNbDoors = doors.Count;
		startCombat ();
		TweenParms parms = new TweenParms();
		parms.Ease(EaseType.EaseOutExpo);
		parms.Prop ("intensityX", 0);
		parms.Prop ("intensityY", 0.1f);
		// The shake eases down over 0.88 seconds and is then stopped in finishShake.
		parms.OnComplete(finishShake);
		Tween.to(GameMaster.camShaker, 0.88f, parms, ActiveState.Play);
		GameMaster.caller.Call ("stopLava");
		BonusSpawner.canSpawn = false;
	}

	private void beginMusic () {
		AudioController.PlayMusic("Boss");
		AudioController.StopMusic();
		AudioController.PlayMusic("Boss");
	}
	
	public void finishShake(TweenEvent p_callbackData) {
		GameMaster.camShaker.stopShake();
	}

	public void show()
	{
	}

	public void startCombat () {
		resetCombat ();
		spawnHeartLater ();
		spawnBossLater ();
		allowSpawnTurretLater ();
		planNextSpawns ();
		// Pulls the first wave 100 units earlier than planNextSpawns scheduled it.
		pup.changeWait ("nextSpawnBatch", -100);
	}

	private void resetCombat() {
		numSpecialSpawns = 1;
		spawnSpecial = false;
		wasSpecial = false;
		beingSpecial = false;
		// Phase 0 runs one turret loop and later phases run two. Loop i uses
		// laserTurrets[myPhase][i] under tag "turret" + (i+1).
		int i = 2;
		if (myPhase == 0) {
			i =1;
		}
		while (i-- > 0) {
			int num = i+1;

			pup.WaitToDo(new Action<object[]> (spawnTurret), timeBetweenLaserTurrets(), "turret" + num, new object[]{ laserTurrets[myPhase][i], "turret" + num });
		}
	}

	private void spawnTurret (object[] turretObj) {
		//turretObj : [LaserTurret, string]
		LaserTurret l = turretObj[0] as LaserTurret;
		if (l.myHealth > 0) {
			openDoor (null, null, l);
		}
		pup.WaitToDo(new Action<object[]> (spawnTurret), timeBetweenLaserTurrets(), (string) turretObj[1], new object[]{ turretObj[0], turretObj[1] });
	}

	private void spawnHeartLater () {
		pup.WaitToDo (new Action (spawnHeart), UnityEngine.Random.Range (1200, 1500), "makeAppearHeart");
	}

	private void spawnBossLater () {

		if (myPhase != 2) {
			// The boss weakness reappears sooner in the last phase: 120–199 units instead of
			// 267–432.
			pup.WaitToDo (new Action (spawnBoss), UnityEngine.Random.Range (267, 433), "bossWeakness");
		} else {
			pup.WaitToDo (new Action (spawnBoss), UnityEngine.Random.Range (120, 200), "bossWeakness");
		}
	}

	private void allowSpawnTurretLater () {
		pup.WaitToDo (new Action (prepareToSpawnSpecial), UnityEngine.Random.Range (600, 1033), "masterTurret");
	}

	private void spawnBoss () {
		TweenParms parms = new TweenParms ();
		parms.Ease (EaseType.EaseInCirc);
		parms.Prop ("localPosition", new Vector3 (-9, 172, 11));
		parms.OnComplete (completeBoss);
		pup.Tween(bossCubicle, 0.6f, parms, "bossCubicle");
		// The next appearance is scheduled and then suspended. It stays frozen until bossBack
		// resumes it, so the countdown only runs while the boss is back in place.
		spawnBossLater ();
		pup.SuspendWaitToDo ("bossWeakness");
	}

	private void completeBoss(TweenEvent p_callbackData) {
		// "boss" makes openDoor instantiate "enemies/boss/boss". With no doors left, openDoor
		// calls bossBack directly.
		openDoor ("boss");
	}

	public void bossBack () {
		// During a special batch the weakness timer stays suspended. openDoorBatch resumes
		// everything later.
		if (!beingSpecial) {
			pup.ResumeWaitToDo ("bossWeakness");
		}
		TweenParms parms = new TweenParms ();
		parms.Ease (EaseType.EaseOutCirc);
		parms.Prop ("localPosition", new Vector3 (-9, 317, 11));
		pup.Tween(bossCubicle, 0.8f, parms, "bossCubicle");
	}

	private void prepareToSpawnSpecial() {
		// Only sets a flag, and the next planNextSpawns turns it into a special batch. The
		// rescheduled timer is suspended like the boss one.
		spawnSpecial = true;
		allowSpawnTurretLater ();
		pup.SuspendWaitToDo ("masterTurret");
	}

	private void spawnHeart () {
		openDoor ("heart");
		spawnHeartLater ();
	}

	public void onCheckDoors () {
		// When no heart is threatening and a wave is pending, this trims the wait to 7. Thresholds
		// depend on upgLvl: more than 7 at level 2, 33 at level 1 and 73 at level 0. For example,
		// 50 left at level 1 is cut by 43.
		if (nbThreatening == 0 && spawns.Count != 0) {
			int waitLeft = pup.GetWaitToDoTime("nextSpawnBatch");
			if (upgLvl == 2) {
				if (waitLeft > 7) {
					pup.changeWait ("nextSpawnBatch", -(waitLeft - 7));
				}
			} else if (upgLvl == 1) {
				if (waitLeft > 33) {
					pup.changeWait ("nextSpawnBatch", -(waitLeft - 7));
				}
			} else {
				if (waitLeft > 73) {
					pup.changeWait ("nextSpawnBatch", -(waitLeft - 7));
				}
			}
		}
		// During a special batch with every door still present (ratio 0), the wait is set to 15.
		if (beingSpecial && calcDoorRatio() == 0) {
			int waitLeft = pup.GetWaitToDoTime ("nextSpawnBatch");
			pup.changeWait ("nextSpawnBatch", -(waitLeft - 15));
		}
	}

	private int checkNextSpawnDelay () {
		if (myPhase == 2) {
			return timeBetweenDoorsOnPhase3();
		} else {
			return timeBetweenPhasesNormal();
		}
	}

	private void suspendWaits () {
	}

	private void resumeWaits () {
	}

	public void openDoorBatch () {
		// A master-turret batch opens myMasterTurretDoor with spawns[0]. openDoor does not remove
		// the entry for "master".
		if (spawnType == "masterTurret2") {
			openDoor ("master");
		} else if (spawnType == "followingTurrets" || spawnType == "followingTurrets2") {
			int count = spawns.Count;
			int totalTime = 0;
			while (count-- > 0) {
				// One openDoorNext per spawn, at cumulative random gaps of 9–38 units, because the
				// integer Random.Range excludes 39.
				totalTime += UnityEngine.Random.Range (9, 39);
				pup.WaitToDo(new Action (openDoorNext), totalTime);
			}
		} else if (spawnType == "changePhase2") {
			int count = spawns.Count;
			int maxCount = count;
			int totalTime = 0;
			while (count-- > 0) {
				if (myPhase == 1) {
					// Doors open from the last pattern entry to the first. In phase 1, with 8
					// entries, count values 5, 3, 1 and 0 get a 20-unit pause instead of 2–4.
					if (count+1 == maxCount-2 || count+1 == maxCount-4 || count+1 == maxCount-6 || count+1 == maxCount-7) {
						totalTime += 20;
					} else {
						totalTime += UnityEngine.Random.Range (2, 5);
					}
				} else {
					totalTime += UnityEngine.Random.Range (2, 5);
				}
				// The enemy and its door name are bound now, so each call opens the door given in
				// the pattern, not a random one.
				pup.WaitToDo(new Action<object[]> (openDoorChangePhase), totalTime, (string)null, new object[]{ spawns[count], currentTurretsPattern[count] });
			}
		} else {
			if (wasSpecial) {
				// First normal batch after a special one: resumes the timers suspended in
				// planNextSpawns and clears the special flags.
				pup.ResumeWaitToDo (null);
				wasSpecial = false;
				beingSpecial = false;
			}
			int count = spawns.Count;
			int totalTime = 0;
			while (count-- > 0) {
				if (myPhase < 2) {
					totalTime += UnityEngine.Random.Range (13, 20);
				} else {
					totalTime += timeBetweenDoorsOnPhase3();
				}
				pup.WaitToDo(new Action (openDoorNext), totalTime);
			}
		}
	}

	private int timeBetweenDoorsOnPhase3 () {
		float upgleveldownscalingcoeff = upgLvl * 7;
		float doorRatio = calcDoorRatio();
		// Each formula gives a random delay that grows as doors disappear and shrinks with upgLvl.
		// Example for phases 0 and 1 with upgLvl 2 and ratio 0.5: min = 87−14+0.5·(460−182) = 212,
		// and max = 212+33+16.5 = 261.5.
		float min = 40 - upgleveldownscalingcoeff + doorRatio * (240 - upgleveldownscalingcoeff * 13);
		float max = min + (20 - upgleveldownscalingcoeff + doorRatio * (27f - upgleveldownscalingcoeff));
		return (int)UnityEngine.Random.Range (min, max);
	}

	private int timeBetweenPhasesNormal () {
		float upgleveldownscalingcoeff = upgLvl * 7;
		float doorRatio = calcDoorRatio();
		float min = 87 - upgleveldownscalingcoeff + doorRatio * (460 - upgleveldownscalingcoeff * 13);
		float max = min + (47 - upgleveldownscalingcoeff + doorRatio * (47f - upgleveldownscalingcoeff));
		return (int)UnityEngine.Random.Range (min, max);
	}

	private int timeBetweenLaserTurrets () {
		float upgleveldownscalingcoeff = upgLvl * 7;
		float doorRatio = calcDoorRatio();
		float min = 250 - upgleveldownscalingcoeff + doorRatio * (207 - upgleveldownscalingcoeff * 13);
		float max = min + (47 - upgleveldownscalingcoeff + doorRatio * (47f - upgleveldownscalingcoeff));
		return (int)UnityEngine.Random.Range (min, max);
	}

	private int timeForSpecialEvent () {
		float upgleveldownscalingcoeff = upgLvl * 7;
		float doorRatio = calcDoorRatio();
		float min = 210 - upgleveldownscalingcoeff + doorRatio * (207 - upgleveldownscalingcoeff * 13);
		float max = min + (47 - upgleveldownscalingcoeff + doorRatio * (47f - upgleveldownscalingcoeff));
		return (int)UnityEngine.Random.Range (min, max);
	}

	private void openDoorChangePhase (object[] obj) {
		string name = (string)obj [1];
		Door d = transform.GetChild (0).FindChild (name).GetComponent<Door> ();
		openDoor ("nothingSignificant", d, (BasicEnemy) obj[0]);
	}

	private float calcDoorRatio () {
		// 0 while all doors remain, 1 when none are left. Before finishIntro sets totalNbDoors,
		// this is 0/0 in float, which gives NaN.
		return 1 - ((float)doors.Count / (float)totalNbDoors);
	}

	private void openDoorNext () {
		openDoor ("normal");
	}

	public void spawnALaser () {
	}

	private bool openDoor (string type = null, Door door = null, BasicEnemy enemy = null) {
		bool result = false;
		// The master door is used even when the doors list is empty.
		if (doors.Count > 0 || type == "master") {
			if (door == null) {
				if (type != "master") {
					door = doors [(int)(UnityEngine.Random.value * doors.Count)];
				} else {
					door = myMasterTurretDoor;
				}
			}
			if (enemy == null) {
				if (type == "heart" || type == "boss") {
					enemy = Pooled.instantiate ("enemies/boss/" + type).GetComponent<BasicEnemy> ();
					enemy.wait ();
				} else {
					// Wave spawns are consumed from the front of the list.
					enemy = spawns [0];
				}
			}

			result = true;
			door.prepareToOpen (enemy);

		} else if (type == "boss") {
			bossBack();
		}
		// Every typed call other than heart, boss and master removes the front spawn, even when no
		// door was opened. Emptying the list plans the next wave.
		if (type != "heart" && type != "boss" && type != "master" && type != null) {
			spawns.RemoveAt (0);
			if (spawns.Count == 0) {
				planNextSpawns ();
			}
		}

		return result;
	}

	public void planNextSpawns () {
		bool doChangeJustAfter = false;
		// The "…2" states finish here, and wasSpecial lets openDoorBatch resume the suspended
		// timers.
		if (spawnType == "masterTurret2") {
			spawnType = "normal";
			wasSpecial = true;
		}
		if (spawnType == "changePhase2") {
			// After a change-phase batch, the following normal wave is delayed by 140 more units.
			doChangeJustAfter = true;
			spawnType = "normal";
			wasSpecial = true;
		}
		if (spawnType == "followingTurrets2") {
			spawnType = "normal";
			wasSpecial = true;
		}
		spawns = new List<BasicEnemy> ();
		if (spawnSpecial) {
			spawnSpecial = false;
			spawnType = "special";
		}
		if (spawnType == "special") {
			beingSpecial = true;
			// resetCombat sets the counter to 1, so specials go master, following, then repeat
			// master, master, following, because the counter resets to 0.
			if (++numSpecialSpawns >= 3) {
				spawnType = "followingTurrets";
				// Pauses the other timers while the special batch is planned.
				pup.SuspendWaitToDo(null);
				spawnFollowingTurrets ();
				numSpecialSpawns = 0;
				spawnType = "followingTurrets2";
			} else {
				spawnType = "masterTurret";
				pup.SuspendWaitToDo (null);
				spawnMasterTurret ();
				spawnType = "masterTurret2";
			}
		} else if (spawnType == "changePhase") {
			pup.SuspendWaitToDo (null);
			spawnChangePhase ();
			spawnType = "changePhase2";
		} else {
			spawnNormal ();
		}
		foreach (BasicEnemy b in spawns) {
			b.wait ();
		}
		if (spawnType == "normal") {
			// Normal waves use phase-based delays, change-phase batches a fixed 60, and specials
			// timeForSpecialEvent.
			pup.WaitToDo (new Action (openDoorBatch), checkNextSpawnDelay (), "nextSpawnBatch");
		} else if (spawnType == "changePhase2") {
			pup.WaitToDo (new Action (openDoorBatch), 60, "nextSpawnBatch");
		} else {
			pup.WaitToDo (new Action (openDoorBatch), timeForSpecialEvent (), "nextSpawnBatch");
		}
		if (doChangeJustAfter) {
			pup.changeWait ("nextSpawnBatch", 140);
		}
	}

	private void spawnNormal () {
		string[] perhapses = thingsToSpawn [myPhase];
		int howManyPerhapses;
		int howManySpikes;
		if (myPhase == 2) {
			howManySpikes = 1;
		} else {
			// Example: phase 1 makes 4 spawns, the first 2 spike traps and the other 2 random
			// picks.
			howManySpikes = myPhase + 1;
		}
		howManyPerhapses = numDoorsToOpenByWave[myPhase];
		// Every normal wave brings the next boss appearance 33 units closer.
		pup.changeWait ("bossWeakness", -33);
		while (howManyPerhapses-- > 0) {
			BasicEnemy b = null;
			if (howManySpikes-- > 0) {
				b = Pooled.instantiate ("enemies/boss/spikeSurprise").GetComponent<BasicEnemy> ();
			} else if (UnityEngine.Random.value > 0.1f) {
				b = Pooled.instantiate ("enemies/boss/" + perhapses [(int)(UnityEngine.Random.value * perhapses.Length)]).GetComponent<BasicEnemy> ();
			} else {
				String type = string.Empty;
				switch (myPhase) {
					case 0: type = "turretFollow1" ;
						break;
					case 1: type = "turretFollow2" ;
						break;
					case 2: type = "turretFollow3" ;
						break;
				}
				b = Pooled.instantiate ("enemies/boss/" + type).GetComponent<BasicEnemy> ();
			}
			spawns.Add (b);
		}
		//shuffle spawns
		shuffle(spawns);
	}

	private void spawnChangePhase () {
		if (myPhase == 2) {
			currentTurretsPattern = doorPatternsForChangePhase2 [(int)(UnityEngine.Random.value * doorPatternsForChangePhase2.Length)];
		} else {
			currentTurretsPattern = doorPatternsForChangePhase [(int)(UnityEngine.Random.value * doorPatternsForChangePhase.Length)];
		}
		// spawns[i] pairs with currentTurretsPattern[i], and openDoorBatch relies on this when it
		// opens pattern doors.
		for (int i = -1, count = currentTurretsPattern.Length; (i = i + 1) < count; ) {
			string id = currentTurretsPattern [i];
			string type;
			switch (id) {
				case "d2": type = "turretBombar1" ;
					break;
				case "d8":
				case "d12": type = "turretBombarSide" ;
					break;
				default:  type = "turretBombarLeft";
				if (myPhase == 2) {
					type = "turretBombarLeft";
				}
					break;
			}
			BasicEnemy b = Pooled.instantiate ("enemies/boss/" + type).GetComponent<BasicEnemy> ();
			spawns.Add (b);
		}
	}

	private void shuffleKnuthArray (string[] texts) {
		for (int i = 0; i < texts.Length; i++) {
			String tmp = texts[i];
			int r = UnityEngine.Random.Range(i, texts.Length);
			texts[i] = texts[r];
			texts[r] = tmp;
		}
	}

	private void spawnFollowingTurrets () {
		string item = "potion";
		if (GameMaster.mainStats.potion == 0) {
			item = "bomb";
		}
		string turret = string.Empty;
		switch (myPhase) {
			case 0: turret = "turretFollow1" ;
				break;
			case 1: turret = "turretFollow2" ;
				break;
			case 2: turret = "turretFollow3" ;
				break;
		}
		BasicEnemy b;

		int count = 16;
		while (count-- > 0) {
			b = Pooled.instantiate ("enemies/boss/" + turret).GetComponent<BasicEnemy> ();
			spawns.Add (b);
		}

		b = Pooled.instantiate ("enemies/boss/" + item).GetComponent<BasicEnemy> ();
		// The integer Random.Range excludes its upper bound, so the item always goes in at index
		// 2, giving 17 entries.
		spawns.Insert (UnityEngine.Random.Range(2, 3), b);
	}

	private void spawnMasterTurret () {
		BasicEnemy b = Pooled.instantiate ("enemies/boss/masterTurret").GetComponent<BasicEnemy> ();
		spawns.Add (b);
	}

	public static void shuffle(List<BasicEnemy> list) {
	    System.Random rnd = new System.Random();
		// Fisher–Yates from the end: each position n swaps with an index in 0..n. Lists of 0 or 1
		// element are left unchanged.
		for (int n = list.Count; n-->1;)
		{
			int k = rnd.Next(n+1);
			BasicEnemy value = list[k];
			list[k] = list[n];
			list[n] = value;
		}
	}

	public void changePhase () {
		GameMaster.caller.Call ("clearAllOnBoss");
		pup.SuspendWaitToDo (null);
		// The first two calls start phases 1 and 2. The third calls die.
		if (++myPhase == 3) {
			die ();
		} else {
			resetCombat ();
			// The change-phase batch is planned 60 units after the turret loops restart for the
			// new phase.
			pup.WaitToDo(new Action(setupNewPhase), 60);
		}
	}

	private void setupNewPhase() {
		spawnType = "changePhase";
		planNextSpawns ();
	}

	public void die () {
		MissionMaster.incrementMission ("killedBoss", 1);
		FPI.instance.hideHud (false);
		Global.finishedBoss = true;

		AudioController.Stop ("heartbeat_02");
		AudioController.SetCategoryVolume("Music",0f,2f,ActiveState.Play);
		AudioController.Play ("boss_die");
		// Stops this object's update and timers, then the sinking outro starts 300 units later.
		pup.SetUpdate(null, null);
		pup.CancelWaitToDo(null);
		pup.WaitToDo(new Action(rumbleToAbyss), 300);
	}

	private void rumbleToAbyss () {
		AudioController.Play ("boss_arrive");
		TweenParms parms = new TweenParms ();
		parms.Ease (EaseType.EaseInCirc);

		// Sinks only the Y of the position to −1070 over 7.8 seconds, and explode runs at the end.
		parms.Prop ("position", new PlugVector3Y(-1070));

		parms.OnComplete(explode);
		pup.Tween(transform, 7.8f, parms, "outroTween");
		// Starts a self-repeating loop of small explosions every 15–29 units, which continues
		// until explode cancels the timers.
		pup.WaitToDo(new Action(smallExplosion), UnityEngine.Random.Range(15, 30));
		GameMaster.canPause = false;
	}

	private void smallExplosion () {
		GameMaster.camShaker.shock (20, 5, 5, 10, 0.5f, 0);
		// Each explosion sits at a random door. The particles and the graphic are each moved one
		// unit lower in z.
		Vector3 pos = doors[(int)(UnityEngine.Random.value * doors.Count)].transform.position;
		pos.z--;
		GameObject go = Pooled.instantiate ("enemies/boss/bossExplosionParticles");
		go.transform.position = pos;
		go.GetComponent<NormalParticleExplosion> ().explode (true, false);
		pos.z--;
		AudioController.Play ("boom_generic");
		go = Pooled.instantiate("ExplosionGraph1"); go.transform.position = pos;
		pup.WaitToDo(new Action(smallExplosion), UnityEngine.Random.Range(15, 30));
	}

	private void explode (TweenEvent p_callbackData) {
		pup.CancelWaitToDo(null);
		if (!Master.stats.finishedStory) {
			FPI.instance.killedBoss = true;
		}
		Master.stats.lastFloor = 10;
		// Uses the static PuppetMaster for these two steps, because this object's timers were just
		// cancelled.
		PuppetMaster.WaitToDo (new Action (victoryChime), 50, ActiveState.Play);
		PuppetMaster.WaitToDo (new Action (FPI.instance.showEndingCinematic), 200, ActiveState.Play);
	}

	private void victoryChime () {
		AudioController.Play ("Victory");
	}

	public void similiInit ()
	{
		
	}
}
