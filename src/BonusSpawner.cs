/*
 * Runs a set of timed bonus spawns from static state. Each BonusVO has a countdown; while it is
 * registered with PuppetMaster, updateSpawn ticks every countdown once per frame, broadcasts
 * "spawnBonus" with the bonus name on expiry and then rerolls the delay. Assigning spawnArray or
 * canSpawn decides whether that per-frame update is registered, so spawning runs only when the
 * array is non-empty and canSpawn is true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BonusVO {
	public string name;
	public float delay;
	public float maxDelay;
	public float randomFactor;
	
	public BonusVO() {
	}
	
	public BonusVO(string name, float delay, float maxDelay, float randomFactor) {
		this.name = name;
		this.delay = delay;
		this.maxDelay = maxDelay;
		this.randomFactor = randomFactor;
	}
}

public class BonusSpawner : MonoBehaviour {

	private static BonusVO[] _spawnArray;
	private static bool canSpawnReally;
	public static Caller caller;
	
	public static void updateSpawn() {
		int i = _spawnArray.Length;
		while(i-->0) {
			BonusVO bonus = _spawnArray[i];
			bonus.delay--;
			if (bonus.delay<=0) {
				caller.Call("spawnBonus", bonus.name);
				// The new delay is maxDelay ± half of maxDelay·randomFactor. For example, maxDelay
				// 100 with randomFactor 0.4 gives a delay between 80 and 120 frames.
				bonus.delay = bonus.maxDelay-bonus.maxDelay*bonus.randomFactor*0.5f+UnityEngine.Random.value*bonus.maxDelay*bonus.randomFactor;
			}
		}
		
	}
	
	public static BonusVO[] spawnArray { 
		get {
			return _spawnArray;
		} 
		set {
			_spawnArray = value;
			if (value!=null) {
				if ((value.Length>0) && canSpawnReally) {
					PuppetMaster.SetUpdate(updateSpawn, "bonusSpawnerUpdate", ActiveState.Play);
				} else {
					PuppetMaster.SetUpdate(null, "bonusSpawnerUpdate", ActiveState.Play);
				}
			} else {
				PuppetMaster.SetUpdate(null, "bonusSpawnerUpdate", ActiveState.Play);
			}
		} 
	}

	/// <summary>
	/// Searches from the end, so with duplicate names the last entry wins.
	/// </summary>
	public static BonusVO getBonus(string name) {
		BonusVO[] array = _spawnArray;
		int i = array.Length;
		while (i-->0) {
			if (array[i].name==name)
				return array[i];
		}
		return null;
	}
	
	/// <summary>
	/// Only swaps in a longer array without reassigning spawnArray, so the per-frame update is not
	/// registered here. Adding to an empty set starts spawning only after spawnArray or canSpawn is
	/// set again.
	/// </summary>
	public static void addBonus(BonusVO obj) {
		List<BonusVO> list = new List<BonusVO>(_spawnArray);
		list.Add(obj);
		_spawnArray = list.ToArray();
	}

	public static void setSpawnRate(string name, float spawnRate, float randomFactor=0) {
		BonusVO bonus = getBonus(name);
		if (bonus!=null) {
			bonus.maxDelay = spawnRate;
			// Shortening the rate also cuts a pending countdown down to it; a negative
			// randomFactor keeps the previous one.
			if (bonus.delay>bonus.maxDelay)	
				bonus.delay = bonus.maxDelay;
			if (randomFactor>=0)
				bonus.randomFactor = randomFactor;
			
		}
	}

	public static bool canSpawn {
		get { return canSpawnReally; }
		set { 
			canSpawnReally = value;
			if (value==false) {
				PuppetMaster.SetUpdate(null, "bonusSpawnerUpdate", ActiveState.Play);
			} else {
				// Re-runs the spawnArray setter so the update is registered again only if the
				// array is non-empty.
				spawnArray = _spawnArray;
			}
		}
	}
}
