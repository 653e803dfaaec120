/*
 * Blinks a tk2d sprite by switching between its original sprite id and the id named by
 * flashStance, once every frequency Puppet ticks, for a set number of ticks. Optionally each flash
 * also applies the given opacity and moves the sprite one unit nearer on z. Each instance
 * registers under its own numbered update key.
 */
using UnityEngine;
using System;

public class BlinkingFlashBaked : MonoBehaviour {
	/// <summary>
	/// This shared counter gives every instance a distinct update key in Awake.
	/// </summary>
	static int ids = 0;
	tk2dBaseSprite sprite;
	Puppet puppet;
	int remainingTime, timeForSwitch, curTimeForSwitch;
	bool up;
	int origId, flashId;
	float origZ;
	public string flashStance;
	bool changeZ;
	[System.NonSerialized]
	public bool blinking = false;
	float opacity;

	int id;
	string myUpdate;

	public Puppet externalPuppet {
		set {
			puppet = value;
		}
	}

	void Awake() {
		id = ids++;
		myUpdate = "BlinkingFlash" + id;
	}

	public void Blink(int time = 30, int frequency = 2, bool changeZ = false, float opacity = 1) {
		blinking = true;

		// The sprite, both ids and the original z are captured on the first call only. Later calls
		// reuse them.
		if (sprite == null) {
		//need initalization
			origZ = transform.localPosition.z;
			sprite = GetComponent<tk2dBaseSprite>();
			flashId = sprite.GetSpriteIdByName(flashStance);
			origId = sprite.spriteId;
			if (puppet == null)
				puppet = this.GetComponent<Puppet>();
		}
		
		remainingTime = time;
		timeForSwitch = curTimeForSwitch = frequency;
		// Registering under the same key replaces any blink already running on this object.
		if (changeZ)
			puppet.SetUpdate(updateZ, myUpdate);
		else
			puppet.SetUpdate(update, myUpdate);
		this.opacity = opacity;
		this.changeZ = changeZ;
	}
	
	void updateZ() {
		if (--remainingTime <= 0) {
			destroy();
			return;
		}
		if (--curTimeForSwitch <= 0) {
			curTimeForSwitch = timeForSwitch;
			up = !up;
			var pos = transform.localPosition;
			if (up) {
				sprite.spriteId = flashId;
				sprite.color = new Color(1, 1, 1, opacity);
				pos.z = origZ - 1f;
			}
			else {
				sprite.spriteId = origId;
				pos.z = origZ;
			}
			transform.localPosition = pos;
		}
	}
	
	void update() {
		if (--remainingTime <= 0) {
			destroy();
			return;
		}
		if (--curTimeForSwitch <= 0) {
			curTimeForSwitch = timeForSwitch;
			up = !up;
			if (up) {
				sprite.spriteId = flashId;
			}
			else {
				sprite.spriteId = origId;
			}
		}
	}
	
	/// <summary>
	/// Restores the original id and z, then unregisters from the Puppet.
	/// </summary>
	public void destroy() {
		blinking = false;
		if (changeZ) {
			var pos = transform.localPosition;
			pos.z = origZ;
			transform.localPosition = pos;
		}
		if (sprite)
			sprite.spriteId = origId;

		puppet.SetUpdate(null, myUpdate);
	}
}
