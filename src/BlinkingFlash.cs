using UnityEngine;

/// <summary>
/// Plain object that uses a Puppet update hook to toggle a sprite's colour for a set number of
/// ticks.
/// </summary>
public class BlinkingFlash {
	tk2dBaseSprite sprite;
	Puppet puppet;
	Color upColor, downColor;
	int remainingTime, timeForSwitch, curTimeForSwitch;
	bool up;
	bool full;

	/// <summary>
	/// Changes sprite's color after <time>, then every <frequency> switches between
	/// <upColor> and <downColor>. (Somekind of blinking.)
	/// </summary>
	public BlinkingFlash(GameObject go, Color upColor, Color downColor, int time = 30, int frequency = 2, bool full = false) {
		begin(go, upColor, downColor, time, frequency, full);
	}
	/// <summary>
	/// Changes sprite's color after <time>, then every <frequency> switches between
	/// <upColor> and the same color but opacity = 0. (Somekind of blinking.)
	/// </summary>
	public BlinkingFlash(GameObject go, Color upColor, int time = 30, int frequency = 2, bool full = false) {
		var downColor = new Color(1, 1, 1, 0);
		begin(go, upColor, downColor, time, frequency, full);
	}
	/// <summary>
	/// Changes sprite's color after <time>, then every <frequency> switches between
	/// white color and the same color but opacity = 0. (Somekind of blinking.)
	/// </summary>
	public BlinkingFlash(GameObject go, int time = 30, int frequency = 2, bool full = false) {
		// The default colour is a very light pink.
		var upColor = new Color(1f, 0.96f, 0.96f);
		var downColor = new Color(1, 1, 1, 0);
		begin(go, upColor, downColor, time, frequency, full);
	}

	private void begin(GameObject go, Color upColor, Color downColor, int time, int frequency, bool full) {
		up = true;
		sprite = go.GetComponent<tk2dBaseSprite>();
		puppet = go.GetComponent<Puppet>();
		puppet.SetUpdate(update, "BlinkingFlash");
		this.upColor = upColor;
		this.downColor = downColor;
		remainingTime = time;
		timeForSwitch = curTimeForSwitch = frequency;
		sprite.color = upColor;
		this.full = full;
	}

	/// <summary>
	/// Counts ticks; with time 30 and frequency 2 the colour switches every 2 ticks and stops at
	/// tick 30.
	/// </summary>
	private void update() {
		if (--remainingTime <= 0) {
			destroy();
			return;
		}
		if (--curTimeForSwitch <= 0) {
			curTimeForSwitch = timeForSwitch;
			up = !up;
			if (up) {
				sprite.color = upColor;
			}
			else {
				sprite.color = downColor;
			}
		}
	}

	/// <summary>
	/// Leaves the sprite opaque white when full is set, otherwise opaque black, whatever its colour
	/// was before.
	/// </summary>
	private void destroy() {
		if (full)
			sprite.color = new Color(1, 1, 1, 1);
		else
			sprite.color = new Color(0, 0, 0, 1);
		puppet.SetUpdate(null, "BlinkingFlash");
		puppet = null;
		sprite = null;
	}
}
