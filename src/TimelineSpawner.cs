/*
 * Runs one enemy spawn timeline. It draws a wave of SVO specs from a list of BC pools, counts
 * update calls, and instantiates each enemy when its delay comes up, turning the spec strings into
 * a position and a velocity. init, or the array form of spawn, must come first: it sets the play
 * bounds, gives each pool a ticket range, registers update under a key built from tag and loads
 * the first wave. After a wave's last enemy a new wave is drawn, or an independent spawner stops.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class TimelineSpawner {
    List<BC> spawns;
	public string tag = "normal";
    private float spawnTotalChances;

    List<SVO> currentBulkToSpawn;
    int bulkLength;
    int currentSpawnIndex;
    int totalTimeInBulk;
    SVO currentSpawnToSpawn;
    int spawnDelay;
    string phase;
    public bool isImportantSpawner = true;
    public bool canSpawn = true;
    public bool isIndependent = false;
	private bool inited = false;

    float minX;
    float maxX;
    float spawnWidth = 1024;
    float centerX;
    float halfSpawnWidth;
    float windowSpawnRatio;



    public TimelineSpawner() {

    }

    public void init(List<BC> spawns) {
		// The bounds reach 50 past the screen edges. These exact values are the side spawn
		// positions, which later code checks by equality.
		minX = Master.minX - 50f;
		maxX = Master.maxX + 50f;
		centerX = (minX + maxX) * 0.5f;
		GameMaster.centerX = centerX;
		halfSpawnWidth = spawnWidth * 0.5f;
		windowSpawnRatio = spawnWidth / windowSpawnRatio;

		inited = true;
        this.spawns = spawns;
        scanSpawns();
        PuppetMaster.SetUpdate(update, "updateSpawn" + tag, ActiveState.Play);
        goOnNextBulk();

        // Dying only blocks further spawns; update keeps running.
        GameMaster.caller.Listen("dieBegin", () => canSpawn = false);
    }

    private void scanSpawns() {
		
        int i = -1;
        int lastChance = 0;
        // With zero or one pool no tickets are needed, since getBulk takes the lone pool directly.
        if(spawns.Count <= 1) {
            return;
        }
        int total = spawns.Count;
        while(++i < total) {
            BC bcHere = spawns[i];
            bcHere.minTicket = lastChance;
            lastChance += bcHere.curChances;
            bcHere.maxTicket = lastChance;
            bcHere.curChances = bcHere.chances;
            // Ranges use each pool's current weight, then restore its full chances, with a
            // one-number gap between pools: weights 100 and 50 give 0-100 and 101-151, for a total
            // of 152.
            lastChance++;
        }
        spawnTotalChances = lastChance;
    }


    public void goOnNextBulk() {
        if(spawns.Count == 0) {
            stopSpawning();
            return;
        }
		currentBulkToSpawn = getBulk();
		int i = currentBulkToSpawn.Count;

		while(i-- > 0) {
			// Delays are drawn fresh for each wave, scaled by 1.33 and written onto the SVO
			// objects held in the pool: 45 drawn from 0-60 becomes 59.
			currentBulkToSpawn[i].delay = (int)(getRandomFromString(currentBulkToSpawn[i].delayBase) * 1.33f);
		}
		// Sorted ascending because update compares one running counter against each delay in turn,
		// so the delays are offsets from the start of the wave.
		currentBulkToSpawn.Sort(compare);
		bulkLength = currentBulkToSpawn.Count;

		
		currentSpawnIndex = 0;
		totalTimeInBulk = 0;
		currentSpawnToSpawn = currentBulkToSpawn[currentSpawnIndex];
		spawnDelay = currentSpawnToSpawn.delay;
		phase = "delay";
	}



    public void resetSpawning(int timeToAdd = -20) {
        PuppetMaster.SetUpdate(update, "updateSpawn" + tag, ActiveState.Play);
        scanSpawns();
        goOnNextBulk();
        // Set after goOnNextBulk, which zeroes it. The default -20 postpones the first spawn by 20
        // updates.
        totalTimeInBulk = timeToAdd;
    }

    int compare(SVO x, SVO y) {
        return x.delay - y.delay;
    }

    private List<SVO> getBulk() {
		BC bc = null;
        if(spawns.Count == 1) {
            bc = spawns[0];
        } else {
            float ratio = GameMaster.helper.levelPercent;
            // The ticket follows level progress. aimFor clamps the mark between 0 and the ticket,
            // so the mark falls up to 50 below it. At 40% of 152, ticket 60.8 gives a mark between
            // 10 and 60, which picks the 0-100 pool.
            float ticket = ratio * spawnTotalChances;
            int markA = (int)aimFor(ticket, 50, 2, 0, Mathf.Min(ticket, spawnTotalChances));
            int i = spawns.Count;
            // Scanned from the last pool down. If no range matches, bc ends as the first pool.
            while(i-- > 0) {
                bc = spawns[i];
                if(markA >= bc.minTicket && markA <= bc.maxTicket) {
                    break;
                }
            }
        }
		List<SVO> wave;
		int k = (int)(UnityEngine.Random.value * bc.arr.Count);
		wave = bc.arr[k];
		// The picked pool's weight drops to 1 for the next scan, which makes an immediate repeat
		// unlikely when there are other pools.
		bc.curChances = 1;
		return wave;
    }




    public float aimFor(float center, float randomness, float precision = 3, float min=-100000, float max=100000) {
        float num = 1;
        // Multiplying precision random values pulls the offset toward 0, so higher precision keeps
        // results nearer the centre. The sign is a coin flip.
        while(precision-- > 0) {
            num *= UnityEngine.Random.value;
        }
        num *= randomness;
        if(UnityEngine.Random.value > 0.5) {
            num *= -1;
        }
        num += center;
        num = Mathf.Clamp(num, min, max);
        return num;
    }



    public void stopSpawning() {
        PuppetMaster.SetUpdate(null, "updateSpawn" + tag, ActiveState.Play);
        // Also drops the cage listener added by addDoorListener.
        GameMaster.caller.CancelListen("enterFloorCutscene", stopSpawning);
    }

    private void update() {
		// Important spawners always run. Others wait in the delay phase while any dangerous enemy
		// lives, and once released they stay in spawning until the next wave resets the phase.
		if(BasicEnemy.numDangerous < 1 || phase == "spawning" || isImportantSpawner) {

			if(phase != "spawning" && !isImportantSpawner) {
				// Sent once per wave, on the first update in which a non-important spawner is
				// released.
				GameMaster.caller.Call("finishedWave");
			}
			phase = "spawning";
            if(canSpawn) {
                if(++totalTimeInBulk >= spawnDelay) {
                    spawn(currentSpawnToSpawn);
                }
            }
		}
    } 
    public void spawn(SVO[] spawns) {
		List<List<SVO>> castaways = new List<List<SVO>>();
		castaways.Add(new List<SVO>(spawns));
		// Wraps the array as a single one-wave pool, so the whole list is spawned as one wave.
		List<BC> bcs = new List<BC>(new[] { new BC(castaways, 100) });

		if(!inited) {
			init(bcs);
		} else {
			changeSpawns(bcs);
		}
    }

    public void spawn(SVO currentSpawnToSpawn, bool lonely = false) {
        if(isIndependent) {
            // Stored because the y, speed and angle parsers read numeric ranges from
            // currentSpawnToSpawn. The bounds are refreshed because init may not have run.
            this.currentSpawnToSpawn = currentSpawnToSpawn;
            minX = Master.minX - 50f;
            maxX = Master.maxX + 50f;
        }
        string toSpawn = currentSpawnToSpawn.classToSpawn[(int)(UnityEngine.Random.value * currentSpawnToSpawn.classToSpawn.Length)];
        GameObject g = Pooled.instantiate("enemies/monsters/" + toSpawn);

        float xToSpawn = getXtoSpawn(currentSpawnToSpawn.spawnX, currentSpawnToSpawn.fixedSide), yToSpawn = getYtoSpawn(currentSpawnToSpawn.spawnY, xToSpawn);

		float angle = getAngleToSpawn(currentSpawnToSpawn.jumpAngle);
        // Degrees are signed by direction, shifted by -90 and turned into radians. 5 becomes -85
        // degrees, so vX is about 0.09 times speed and vY about +1.0 times speed.
        angle = (getDirectionToSpawn(angle, currentSpawnToSpawn.jumpDirection, xToSpawn) -90) / 180 * 3.14159f;

		// At a side edge the angle turns a further quarter: -85 degrees at maxX becomes -175,
		// which gives vX of about -1.0 times speed, toward the centre.
		if(xToSpawn == maxX) angle -= 3.14159f / 2;
		if(xToSpawn == minX) angle += 3.14159f / 2;

		float speed = getSpeedToSpawn(currentSpawnToSpawn.jumpSpeed);


		Vector3 vector = g.transform.position;
        // Spawn heights are negated to give world y.
        vector.y = -yToSpawn;
        vector.x = xToSpawn;
		vector.z = -2;
		BasicEnemy bs = g.GetComponent<BasicEnemy>();
		bs.vX = Mathf.Cos(angle) * speed;
		bs.vY = -Mathf.Sin(angle) * speed;
        g.transform.position = vector;

        bs.init2();
        // A lonely spawn leaves the wave position unchanged.
        if(!lonely) {
            if(!isImportantSpawner && !isIndependent) {
                bs.fillerSpawn();
            }
            checkNewSpawn();
        }
    }

    private void checkNewSpawn() {
        if(++currentSpawnIndex < bulkLength) {
            currentSpawnToSpawn = currentBulkToSpawn[currentSpawnIndex];
            spawnDelay = currentSpawnToSpawn.delay;
            if(Global.infiniteMode && isImportantSpawner) {

				// In infinite mode, each door passed trims 20 from the delay of important spawns.
				spawnDelay -= LevelEventMonitor.numDoors * 20;
			}

            if(spawnDelay <= 0) {
                // A delay at or below 0 spawns at once, and the recursion chains through any
                // following enemies whose delay is also 0 or less.
                spawn(currentSpawnToSpawn);
            } 
        } else {
            if(isIndependent) {
                stopSpawning();
            } else {
                scanSpawns();
                goOnNextBulk();
            }
        }
    }




    public float getXtoSpawn(string spawnX, string fixedSide="") {
        float xToSpawn;
        bool isRight;
        if(fixedSide.Length > 0) {
            isRight = fixedSide == "right";
        } else {
            isRight = UnityEngine.Random.value > 0.5;
        }
        if(spawnX == SVO.RANDOM) {
            // Random picks one of four layouts with equal chance; bottomSides is never picked
            // here.
            switch(UnityEngine.Random.Range(0, 4)) {
                case 0:
                    spawnX = SVO.CENTER;
                    break;
                case 1:
                    spawnX = SVO.BOTTOM;
                    break;
                case 2:
                    spawnX = SVO.CORNERS;
                    break;
                case 3:
                    spawnX = SVO.SIDES;
                    break;
            }
        }
		switch(spawnX) {
			case SVO.CENTER:
				// Integer ranges exclude the upper bound, so the centre layout gives 410 to 613 in
				// the 1024-wide layout.
				xToSpawn = UnityEngine.Random.Range(410, 614);
				break;
			case SVO.BOTTOM:
				xToSpawn = UnityEngine.Random.Range(171, 853);
				break;
			case SVO.BOTTOM_SIDES:
				if(isRight) {
					xToSpawn = UnityEngine.Random.Range(614, 924);
				} else {
					xToSpawn = UnityEngine.Random.Range(100, 410);
				}
				break;
			case SVO.CORNERS:
				if(isRight) {
					xToSpawn = UnityEngine.Random.Range(924, 974);
				} else {
					xToSpawn = UnityEngine.Random.Range(50, 100);
				}
				break;
			case SVO.SIDES:
				if(isRight) {
					xToSpawn = maxX;
				} else {
					xToSpawn = minX;
				}
				break;
			default:
				xToSpawn = getRandomFromString(spawnX);
				break;
		}

		// Shifts layout x so that 512 lands on the play area's centre: with centerX 600, x 700
		// becomes 788. Exact edge positions are left unchanged.
		if(xToSpawn != maxX && xToSpawn != minX) xToSpawn = centerX + (xToSpawn - halfSpawnWidth) / halfSpawnWidth * halfSpawnWidth;
		
		return xToSpawn;
    }


    public float getYtoSpawn(string spawnY, float spawnX=0) {
        float yToSpawn;
        if(spawnY == SVO.AUTO) {
            // Auto height spreads enemies at these two exact x values between 240 and 719, and
            // starts all others at 896.
            if(spawnX == 1187 || spawnX == -35) {
				yToSpawn = UnityEngine.Random.Range(240, 720);
			} else {
				yToSpawn = 896;
			}
        } else if(spawnY == SVO.OVER) {
            yToSpawn = -48;
        } else if(spawnY == SVO.HIGH) {
            yToSpawn = UnityEngine.Random.Range(240, 416);
        } else if(spawnY == SVO.MID) {
            yToSpawn = UnityEngine.Random.Range(400, 576);
        } else if(spawnY == SVO.LOW) {
            yToSpawn = UnityEngine.Random.Range(560, 736);
        } else {
            // Numeric ranges are read from the current SVO, not from the spawnY argument.
            yToSpawn = getRandomFromString(currentSpawnToSpawn.spawnY);
        }
        return yToSpawn;
    }


    public float getSpeedToSpawn(string jumpSpeed) {
        float speed;
        switch(jumpSpeed) {
			case "solow":
				speed = UnityEngine.Random.Range(5, 7);
				break;
            case "low":
				speed = UnityEngine.Random.Range(8, 11);
                break;
            case "mid":
				speed = UnityEngine.Random.Range(10, 15);
                break;
            case "high":
				speed = UnityEngine.Random.Range(15, 19);
                break;
            case "over":
				speed = UnityEngine.Random.Range(18, 22);
                break;
            case "aver":
				// Aver gives 16 to 27, a wider spread than the other named speeds.
				speed = UnityEngine.Random.Range(16, 28); 
                break;
            default:
                speed = getRandomFromString(currentSpawnToSpawn.jumpSpeed);
                break;
        }
        return speed;
    }

    public float getDirectionToSpawn(float realAngle, string direction, float xToSpawn) {
        switch(direction) {
            case SVO.OUTWARD:
                if(xToSpawn < 512) {
                    realAngle = -realAngle;
                }
                break;
            case SVO.INWARD:
                if(xToSpawn > 512) {
                    realAngle = -realAngle;
                }
                break;
            case SVO.LEFT:
                realAngle = -realAngle;
                break;
            case SVO.RIGHT:
                break;
            case SVO.RANDOM:
                // A positive angle moves the enemy right: below 175 it stays positive, above 850
                // it turns negative, and in between a coin decides.
                if(xToSpawn < 175) {
                } else if(xToSpawn > 850) {
                    realAngle = -realAngle;
                } else if(UnityEngine.Random.value > 0.5) {
                    realAngle = -realAngle;
                }
                break;
        }
        return realAngle;
    }

    private float getAngleToSpawn(string jumpAngle) {
        float angle;
        switch(jumpAngle) {
            case SVO.ALMOST_NULL_ANGLE:
                // Range(1, 2) always returns 1.
                angle = UnityEngine.Random.Range(1, 2);
                break;
			case "veryLightAngle":
				angle = UnityEngine.Random.Range(1, 5);
				break;
            case SVO.LIGHT_ANGLE:
                angle = UnityEngine.Random.Range(3, 11);
                break;
            case SVO.ANGLE:
                angle = UnityEngine.Random.Range(10, 25);
                break;
            case SVO.HEAVY_ANGLE:
                angle = UnityEngine.Random.Range(24, 39);
                break;
            case SVO.RANDOM:
                angle = UnityEngine.Random.Range(0, 40);
                break;
            default:
                angle = getRandomFromString(currentSpawnToSpawn.jumpAngle);
                break;
        }
        return angle;
    }

    private int getRandomFromString(string str) {
        string[] splitted = str.Split('-');
        // Expects low-high with non-negative integers. The result runs from low to high minus 1,
        // or is low when both are equal. Text without a dash, or with non-numeric parts, throws.
        int a = int.Parse(splitted[0]);
        int b = int.Parse(splitted[1]);
        return UnityEngine.Random.Range(a, b);
    }

	internal void changeSpawns(List<BC> list) {
		spawns = list;
		// Rescans and draws a new wave at once, dropping whatever is left of the current one.
		scanSpawns();
		goOnNextBulk();
	}

	internal void addDoorListener() {
		// Stops this spawner when a floor cutscene begins.
		GameMaster.caller.Listen("enterFloorCutscene", stopSpawning);
	}
}
