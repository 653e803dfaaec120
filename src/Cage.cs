/*
 * A pooled cage holding a VIP that falls with the level. While unlocked, it sends
 * "exitFloorSimple" once when it passes y 400 and explodes below y 300. The explosion spawns
 * particles and sends "exitFloorCutscene". While locked, it halts the player when the VIP reaches
 * the player's height. init caches parts and registers the per-frame update. init2 resets state
 * and picks the sprite for each reuse, and pool2 makes sure the exit call and explosion still
 * happen when the cage is pooled early.
 */
using UnityEngine;
using System;

public class Cage : MonoBehaviour, IPoolable {

	private tk2dSprite front;
	private tk2dSprite back;
	private tk2dSprite legs;
	private LocalVIP vip;
	public bool isBroken;
	public bool isLast;
	private bool wasBroken;
	private Transform myTrans;
	public bool isLocked;
	private bool called;
	
	private bool isExploded;
	
	public void init() {
		front = transform.FindChild("cageFront").GetComponent<tk2dSprite>();
		myTrans = transform;
		
		GetComponent<Puppet>().SetUpdate(update, "cageUpdate");
		
		vip = GetComponentInChildren<LocalVIP>();
	}
	
	private void update() {
		Vector3 pos = myTrans.position;
		
		
		if (!isLocked) {
			
			// The called flag makes the floor-exit message go out only once per use; pool2 relies
			// on it too.
			if (pos.y<400 && !called) {
				GameMaster.caller.Call("exitFloorSimple");
				called=true;
			}
			
			// Once below 300, the update unregisters itself, so this block runs a single time per
			// use.
			if (pos.y<300) {
				if (!isBroken) {
					explode();
					isExploded = true;
				}
				
				enabled = false;
				GetComponent<Puppet>().SetUpdate(null, "cageUpdate");
				
				
				if (Global.infiniteMode) {
					MissionMaster.incrementMission("ceiling", 1);
				}
				
					
			}
		} else {
				
			Vector3 pos2 = MainChar.instance.transform.position;
			
			// Locked mode: when the VIP is at or below the player, a living player is stopped by
			// the VIP and the update ends. A dead player leaves the check running.
			if (vip.transform.position.y<=pos2.y) {
				MainChar.instance.transform.position = pos2;
				
				if (!MainChar.instance.isDead) {
					GameMaster.camShaker.shock(30, 5f, 60f, 10, 0.5f, 0);
					MainChar.instance.getStopped(vip);
					GetComponent<Puppet>().SetUpdate(null, "cageUpdate");
				}
			}
			
		}
	}
	
	public void init2() {
		
		called=false;
		enabled = true;
		
		front.renderer.enabled = true;
		
		if (isLast) {
			
		} else {
			// The sprite only changes when the broken state is new or the cage is whole. A cage
			// broken on both uses keeps its current look. Whole cages hide cageFront2 by scaling
			// it to zero.
			if (isBroken && !wasBroken) {
				front.spriteId = front.GetSpriteIdByName("cageFront");
				
				transform.FindChild("cageFront2").localScale = new Vector3(1, 1, 1);
				front.scale = new Vector3(1.75f, 1.75f, 1);
				
			} else if (!isBroken) {
				front.spriteId = front.GetSpriteIdByName("cageFull");
				transform.FindChild("cageFront2").localScale = new Vector3(0, 0, 1);
				front.scale = new Vector3(1.85f, 1.85f, 1);
			}	
			
			isLocked = false;
		}
		
		wasBroken = isBroken;
	}
	
	private void explode() {
		GameObject halo = null;
		
		// The princess burst only happens outside infinite mode and on non-final cages. It shows
		// the princess for the latest door and spins at 2..9 in a random direction.
		if (!Global.infiniteMode && !isLast) {
			GameObject halo2 = Pooled.instantiate("PrincessExplosion");
			halo2.transform.position = MainChar.instance.transform.position+new Vector3(0, 0, 5);
			
			PrincessParticle princess = halo2.GetComponentInChildren<PrincessParticle>();
			princess.showPrincess(LevelEventMonitor.numDoors-1);

			halo2.GetComponent<NormalParticleExplosion>().explode();
			princess.vR = UnityEngine.Random.Range(2, 10);
			if (UnityEngine.Random.value>0.5) {
				princess.vR*=-1;
			}
		}
		
		// The final cage swaps in the metal explosion, repositions the front, hides its sides and
		// makes the front fully invisible.
		if (isLast) {
			halo = Pooled.instantiate("cageMetalExplosion");
			transform.FindChild("cageFront").localScale = new Vector3(1.77f, 1.77f, 1);
			transform.FindChild("cageFront").localPosition = new Vector3(729, 863, -30);
			
			transform.FindChild("cageFront/cageSide1").gameObject.SetActive(false);
			transform.FindChild("cageFront/cageSide2").gameObject.SetActive(false);
			
			
			front.color = new Color(1,1,1,0);
			front.renderer.enabled = false;
			
		} else {
			halo = Pooled.instantiate("cageExplosion");
			front.spriteId = front.GetSpriteIdByName("cageFront");
			front.scale = new Vector3(1.75f, 1.75f, 1);
			
			transform.FindChild("cageFront2").localScale = new Vector3(1, 1, 1);
		}
		
		halo.transform.position = MainChar.instance.transform.position;
		
		halo.GetComponent<NormalParticleExplosion>().explode();
		
		GameMaster.caller.Call("exitFloorCutscene");
		GameMaster.camShaker.shock(30, 40f, 39f, 10, 0.5f, 0);
	}
	
	/// <summary>
	/// Reset on reuse so a recycled cage can explode again.
	/// </summary>
	public void similiInit() {
		
		isExploded = false;
		
	}
	
	/// <summary>
	/// Catch-up when the cage leaves play before its update finished: the floor exit is sent if it
	/// was never sent, and an intact, unexploded cage still explodes.
	/// </summary>
	private void pool2() {
		if (!called) {
			GameMaster.caller.Call("exitFloorSimple");
		}
		if (!isBroken && !isExploded) {
			explode();
			isExploded = false;
		}
	}
}
