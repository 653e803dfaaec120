/*
 * Pooled blast that damages each BasicEnemy at most once per activation, using the touched list.
 * init and similiInit both run commonInit, which creates that list and shakes the camera harder
 * for bombs. commonInit has to run before any collision callback, because it creates the list.
 * init2 plays the animations, moves the blast 20 units back on z and schedules the return to the
 * pool after 20 ticks for bombs or 15 otherwise.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Explosion : MonoBehaviour, ICollidable, IPoolable
{
	public int damage;
	public MainChar myMaster;
	public bool fromBomb;
	
	private Animation myAnim;
	private Puppet pup;
	private Pooled pool;
	private List<BasicEnemy> touched;
	private tk2dAnimatedSprite anim;
	private Timeline timeline;
	
	void Awake ()
	{
	
		myAnim = GetComponent<Animation>();
		pup = GetComponent<Puppet>();
		pool = GetComponent<Pooled>();
		anim = GetComponentInChildren<tk2dAnimatedSprite>();
		timeline = GetComponent<Timeline>();
	}
	
	public void onAttackCol(BasicEnemy enem, Bounds bounds) {
			// The Contains check keeps an enemy that stays in the blast from taking damage on
			// every overlap.
			if(!touched.Contains(enem)) {
					if(fromBomb) {
							enem.getHurt(damage, "bomb");
					}else {
						enem.getHurt(damage, "explosion");
					}
					touched.Add(enem);
				}
	}
	
	public void enterCollision(GameObject other, string type, Bounds bounds) {
		BasicEnemy enem = other.GetComponent<BasicEnemy>();
		if(enem != null) {
			onAttackCol(enem, bounds);
		}
	}
	
	public void init2() {
		if(fromBomb) {
			pup.WaitToDo(delegate() {
				// For bombs, the kill count and mission reset are reported before the blast is
				// pooled.
				MissionMaster.incrementMission("bombKill2", Powerup.numDead);
				MissionMaster.reset("bombEnd");
				pool.pool();
			},20);
			myAnim.Play("Explosion2");
		}else {
			pup.WaitToDo(pool.pool, 15);
		}
		
		if(anim)
			anim.Play();
		if(timeline)
			timeline.Play();
		transform.Translate(0,0,-20);
	}

	public void init (){
		commonInit();
	}
	
	void commonInit() {
		touched = new List<BasicEnemy>();
		
		if(!fromBomb) {
			GameMaster.camShaker.shock(15, 20, 15, 10, 0.5f, 1);
		}else {
			GameMaster.camShaker.shock(35, 25, 25, 10, 0.5f, 1);
		}
	}
	public void similiInit() {
			commonInit();
	}
	
	
}
