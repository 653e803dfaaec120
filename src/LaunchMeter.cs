using UnityEngine;

/// <summary>
/// The launch page ("launcher"): a level runs up and down the meter's lights until the player
/// presses, and the run starts at that share of the rocket's power. A full meter is a perfect
/// launch.
/// </summary>
public class LaunchMeter : Page {
	// Share of the meter run through each frame.
	public float meterSpeed = 0.025f;
	// From here up the meter counts as full.
	public float perfectFrom = 0.95f;

	private float percent;
	private float direction;
	private float minY, maxY;
	private Puppet pup;

	public override void init() {
		base.init();
		pup = GetComponent<Puppet>();
		// The timeline's "hidden" event is on its last frame, which Page.init takes over, so the
		// lights stop on the page's own signal.
		caller.Listen("hideFinish", stopLights);
	}

	public void beginLaunching() {
		minY = 100000;
		maxY = -100000;
		foreach(LaunchLight launchLight in LaunchLight.lights) {
			float y = launchLight.transform.localPosition.y;
			minY = Mathf.Min(minY, y);
			maxY = Mathf.Max(maxY, y);
		}
		percent = 0;
		direction = 1;
		// Same tag as LaunchLight's updates, which take over after the press.
		pup.SetUpdate(updateMeter, "specialUpdate");
	}

	private float level {
		get {
			return minY + (maxY - minY) * percent;
		}
	}

	private void updateMeter() {
		percent += direction * meterSpeed;
		if(percent >= 1) {
			percent = 1;
			direction = -1;
		} else if(percent <= 0) {
			percent = 0;
			direction = 1;
		}
		foreach(LaunchLight launchLight in LaunchLight.lights) {
			launchLight.lighted = launchLight.transform.localPosition.y <= level;
		}
		if(Input.GetButtonDown("Confirm") || Input.GetButtonDown("Continue") || OuyaInput.GetButtonDown(OuyaButton.A, OuyaPlayer.player1)) {
			press();
		}
	}

	private void press() {
		if(percent >= perfectFrom) {
			percent = 1;
			MissionMaster.incrementMission("perfectLaunch", 1);
			LaunchLight.perfectLaunch(pup);
		} else {
			MissionMaster.reset("failPerfectLaunch");
			LaunchLight.launch(pup, level);
		}
		GameMaster.helper.launch(percent);
	}

	private void stopLights() {
		pup.SetUpdate(null, "specialUpdate");
	}
}
