using UnityEngine;

/// <summary>
/// The sword trail on the hero: slash n plays clip "slash" + n and hides again when it ends.
/// </summary>
public class Slash : MonoBehaviour {
	private tk2dAnimatedSprite anim;

	void Awake() {
		anim = GetComponent<tk2dAnimatedSprite>();
	}

	public void slash(int attackNumber) {
		renderer.enabled = true;
		anim.Play("slash" + attackNumber);
		anim.animationCompleteDelegate = new tk2dAnimatedSprite.AnimationCompleteDelegate(onSlashEnd);
	}

	private void onSlashEnd(tk2dAnimatedSprite sprite, int clipId) {
		renderer.enabled = false;
	}
}
