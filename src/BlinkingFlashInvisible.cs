/*
 * Flashes a sprite and its non-shadow child sprites between two colours for a set number of puppet
 * callbacks, then restores defaultColor. Blink gathers the sprites on first use and hands the
 * puppet a per-tick callback under the "BlinkingFlash" key. stop clears that key with null.
 */
using UnityEngine;
using System.Linq;

public class BlinkingFlashInvisible : MonoBehaviour {
	private tk2dBaseSprite sprite;
	private tk2dBaseSprite[] sprites;
	private Puppet puppet;
	public string flashStance;
	private int remainingTime;
	private int timeForSwitch;
	private int curTimeForSwitch;
	[System.NonSerialized]
	public bool blinking = false;
	public Color upColor;
	public Color downColor;
	public Color defaultColor;
	private bool up = false;
	/// <summary>
	/// Lets a caller supply the puppet before the first Blink; otherwise Blink falls back to the
	/// Puppet on this object.
	/// </summary>
	public Puppet externalPuppet {
		set {
			this.puppet = value;
		}
	}
	public void Blink(int time = 45, int frequency = 2) {
		blinking = true;

		if (sprite == null) {
			upColor = new Color(1f, 1f, 1f, 1f);
			if(downColor == default(Color)) {
				downColor = new Color(1f, 1f, 1f, 0f);
			}
			sprite = GetComponent<tk2dBaseSprite>();
			// GetComponentsInChildren includes this object's own sprite, so sprite usually gets
			// its colour a second time through the array.
			sprites = GetComponentsInChildren<tk2dBaseSprite>().Where(a => a.name != "shadow").Select(a => a).ToArray();
			if(puppet == null){
				puppet = GetComponent<Puppet> ();
			}
		}
		if (sprites.Length == 0) {
			sprites = null;
			puppet.SetUpdate (update, "BlinkingFlash");
		} else {
			puppet.SetUpdate (updateMult, "BlinkingFlash");
		}
		this.remainingTime = time;
		// Example with the defaults: the colour toggles on every 2nd callback and stop runs on the
		// 45th. up is not reset, so a new blink may start from either colour.
		this.timeForSwitch = curTimeForSwitch = frequency;
	}
	void updateMult() {
		if (--remainingTime <= 0) {
			stop ();
			return;
		}
		if (--curTimeForSwitch <= 0) {
			curTimeForSwitch = timeForSwitch;
			up = !up;
			if (up) {
				sprite.color = upColor;
				for(int i = sprites.Length; i --> 0;) {
					sprites[i].color = upColor;
				}
			} else {
				sprite.color = downColor;
				for(int i = sprites.Length; i --> 0;) {
					sprites[i].color = downColor;
				}
			}
		}
	}

	void update() {
		if (--remainingTime <= 0) {
			stop();
			return;
		}
		if (--curTimeForSwitch <= 0) {
			curTimeForSwitch = timeForSwitch;
			up = !up;
			if (up) {
				sprite.color = upColor;
			} else {
				sprite.color = downColor;
			}
		}
	}

	public void stop() {
		if(sprites != null) {
			for(int i = sprites.Length; i --> 0;) {
				sprites[i].color = defaultColor;
			}
		}
		blinking = false;

		sprite.color = defaultColor;
		puppet.SetUpdate (null, "BlinkingFlash");
	}
}
