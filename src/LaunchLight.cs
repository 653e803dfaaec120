/*
 * Drives the launch meter lights. Their state is static and is switched from a single puppet
 * update, not by each light. Each light registers itself on wake. perfectLaunch then sweeps four
 * dark bands upward through otherwise lit lights, while launch makes the lights at or below a
 * given height blink.
 */
using UnityEngine;

public class LaunchLight : MonoBehaviour {
	public static System.Collections.Generic.List<LaunchLight> lights = new System.Collections.Generic.List<LaunchLight>();
	tk2dSprite sprite;
	int litId, closedId;
	static int timing = 0;
	void Awake() {
		lights.Add(this);
		sprite = GetComponent<tk2dSprite>();
		closedId = sprite.spriteId;
		// The closed sprite is whatever the sprite shows at wake; the lit one is looked up by
		// name.
		litId = sprite.GetSpriteIdByName("launchMeter_lightOn_001");
	}

	public bool lighted { set {
		if(value) {
			sprite.spriteId = litId;
		} else {
			sprite.spriteId = closedId;
		}
	} }
	static bool lightNonMeter = false;
	static float maxYForFlash;
	public static float[] currentYToFlashes;
	static float flashSpeed;
	internal static void perfectLaunch(Puppet pup) {
		int n = 4;
		float dist = 250 / 2;
		flashSpeed = 12;
		float curr = -250;
		currentYToFlashes = new float[n];
		// Fills indices 3 down to 0 with -250, -125, 0 and 125, because 250 / 2 is the integer
		// 125.
		while(n-- > 0) {
			currentYToFlashes[n] = curr;
			curr += dist;
		}
		
		pup.SetUpdate(launchUpdatePerfect, "specialUpdate");
	}
	private static void launchUpdatePerfect() {
		foreach(var launchLight in lights) {
			Vector3 vec = launchLight.transform.localPosition;
			launchLight.lighted = checkIfLight(vec.y);
		}
		updateFlashes();
		
	}

	private static void updateFlashes() {
		int i = currentYToFlashes.Length;
		while(i-- > 0) {
			float yFlash = currentYToFlashes[i];
			yFlash += flashSpeed;
			if(yFlash > 200 + 50) {
				yFlash = -200 - 50;
			}
			currentYToFlashes[i] = yFlash;
		}
	}

	static bool checkIfLight(float p) {
		foreach(var y in currentYToFlashes) {
			if(Mathf.Abs(p - y) < 20) {
				return false;
			}
		}
		return true;
	}

	internal static void launch(Puppet pup, float y) {
		maxYForFlash = y;
		pup.SetUpdate(launchUpdate, "specialUpdate");
	}
	private static void launchUpdate() {
		// Toggles on calls 0, 8, 16 and so on, so the blinking lights change state every eight
		// updates.
		if(timing++ % 8 == 0) {
			lightNonMeter = !lightNonMeter;
		}
		foreach(var launchLight in lights) {
			Vector3 vec = launchLight.transform.localPosition;
			if(vec.y > 100) {
				launchLight.lighted = false;
			} else if(vec.y - 16 < maxYForFlash) {
				launchLight.lighted = lightNonMeter;
			}
		}
	
		}
}
