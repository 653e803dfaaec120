/*
 * Fires level events as the climb distance reaches them: step changes that swap both spawners'
 * pools, boss entry, and door cages followed by a rocket. In scripted mode the events come from a
 * list sorted by distance and are consumed from the front. In infinite mode the doors are
 * generated, and the gaps grow by 5000 for each door passed. start must run first, because it
 * resets the static counters, sets friction and the next door height, and subscribes to the
 * floor-exit calls that count doors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



public class LevelEventMonitor {
	
	List<LevelEvent> events;
	public int currentStep;
	GameHelper helper;
	public static int numDoors;
	float frictionWithDoor = 0.07f;


	public LevelEventMonitor() {

	}

	static int nextInfDoor = 10000;
	internal void start(List<LevelEvent> list) {
		nextInfDoor = 10000;
		currentStep = 0;
		numDoors = 0;
		if(list != null) {
			list.Sort(compare);
			events = list;
		}
		helper = GameMaster.helper;

		checkFriction();

		if(Global.infiniteMode) {
			helper.nextDoorHeight = nextInfDoor;
		} else {
			helper.nextDoorHeight = events[Master.stats.lastFloor].time;
		}
		
		GameMaster.caller.Listen("exitFloorSimple", changeZone);
		GameMaster.caller.Listen("exitFloorCutscene", changeZone2);

	}
	int compare(LevelEvent x, LevelEvent y) {
		return x.time - y.time;
	}

	public void checkFriction() {
		if(!Global.infiniteMode) {
			// Friction grows by 7% per door passed. Infinite mode counts ten extra doors, so it
			// starts at 1.7 times the base.
			helper.friction = MainChar.instance.myStats.friction * (frictionWithDoor * numDoors + 1);
		} else {
			helper.friction = MainChar.instance.myStats.friction * (frictionWithDoor * (numDoors + 10) + 1);
		}
	}

	internal void checkEvents(float currentDist) {
		if (Global.infiniteMode) {
			checkEventInfinite(currentDist);
		} else {
			if(events != null && events.Count > 0) {
				LevelEvent evnt = events[0];
				float distHere = currentDist;
				if(evnt.type == "door") {
					// Doors are triggered ahead of time by 1.1 times the current speed and other
					// events by 10, so each is placed before the player reaches it.
					distHere += helper.globalSpeed * 1.1f;
				} else {
					distHere += 10;
				}
				
				if(evnt.time <= distHere) {
					processEvent(evnt, currentDist);
					events.RemoveAt(0);
					// Recurses so that several events due at the same distance all fire in one
					// call.
					checkEvents(currentDist);
				}
			}
		}
	}

	private void checkEventInfinite(float currentDist) {
		float distHere = currentDist + helper.globalSpeed * 1.1f;
		
		if(nextInfDoor <= distHere) {
			processEvent(new LevelEvent(nextInfDoor), currentDist);
			nextInfDoor = setNextInfDoor(nextInfDoor, numDoors);
		}
	}

	private void processEvent(LevelEvent evnt, float currentDist) {
		execute(evnt, currentDist);
	}

	void execute(LevelEvent evnt, float currentDist) {
		if(evnt.type == "enterBoss" || evnt.type == "changeStep") {
			if(evnt.select == -1) {
				currentStep++;
			} else {
				currentStep = evnt.select;
			}
			helper.fillerSpawner.changeSpawns(helper.currentLevel.steps[currentStep]);
			helper.dangerSpawner.changeSpawns(helper.currentLevel.stepsThreatening[currentStep]);
			if(evnt.type == "enterBoss") {
				GameMaster.caller.Call("stopLava");
				
				GameMaster.helper.encounterBoss();
			}
		} else if(evnt.type == "door" && !MainChar.instance.isDead) {
			if(Global.infiniteMode) {
				spawnFloor(evnt, currentDist, false, false);
				return;
			}
			if(Global.infiniteMode) {
				spawnFloor(evnt, currentDist, false, false);
			} else {
				// Cages for floors below the saved last floor come out broken and get no rocket.
				// The eleventh door (numDoors 10) is the metal cage.
				spawnFloor(evnt, currentDist, numDoors < Master.stats.lastFloor, numDoors == 10);
			}

		}
	}

	private void spawnFloor(LevelEvent evnt, float currentDist, bool isBroken, bool isLastCage) {
		GameObject g;
		if(isLastCage) {
			g = Pooled.instantiate("cageMetal");
		} else {
			g = Pooled.instantiate("cage");
		}
		Vector3 pos = new Vector3();
		float diff = evnt.time - currentDist;
		// The distance left is scaled by 65 into world height, with a floor of 1230: 10 units
		// ahead gives 650, which is raised to 1230.
		pos.y = diff * 65;
		if(pos.y < 1230) {
			pos.y = 1230;
		}
		g.transform.position = pos;
		Cage c = g.GetComponent<Cage>();
		c.isBroken = isBroken;
		c.isLast = isLastCage;
		c.isLocked = isLastCage && !Master.stats.finishedMissions;

		c.init2();

		if(!isBroken) {
			
			if(diff > 600) diff = 600;
			// The rocket waits a tenth of the remaining distance, at most 60.
			PuppetMaster.WaitToDo(spawnRocket, (int)(diff*0.1f));
		}
	}

	void spawnRocket() {
		GameObject g = Pooled.instantiate("MainChar/rocket" + (MainChar.instance.myStats.rocket + 1));
		Rocket r = g.GetComponent<Rocket>();
		r.getPlayerForFloor();
		MainChar.instance.prepareToReceiveRocket();
	}

	public void changeZone() {
		numDoors++;
		if(!helper.inPower) {
			checkFriction();
		}
	}

	private void changeZone2() {
		helper.changeMaxHeight(numDoors);
		if(Global.infiniteMode) {
			helper.nextDoorHeight = nextInfDoor;
			GameMaster.helper.distMeter.addDoorAndMaxDistance(nextInfDoor);
		} else if(events.Count > 1) {
			helper.nextDoorHeight = Mathf.Max(events[0].time, helper.nextDoorHeight);
		} else {
			helper.nextDoorHeight = -1;
		}
	}
	
	static int setNextInfDoor(int nextInfDoor, int numDoors) {
		return nextInfDoor + 15000 + 5000 * numDoors;
	}
	
	internal static float[] simulateDoorsUpTo(int p) {
		List<float> list = new List<float>();
		// Starts from the current static door, so once doors have passed, the list begins there.
		// From 10000 with p 30000 it returns 10000, 25000 and 45000; the last value is the first
		// door beyond p.
		int targetDist = nextInfDoor;
		int numDoors = 0;
		while(targetDist <= p) {
			list.Add(targetDist);
			targetDist = setNextInfDoor(targetDist, numDoors);
			numDoors += 1;
		}
		list.Add(targetDist);
		return list.ToArray();
	}
}
