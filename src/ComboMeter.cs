using UnityEngine;

/// <summary>
/// The hero's combo meter in the HUD ("comboMeter"): MainChar sets its fill from the combo, and its
/// timeline flashes when the combo boosts. The fill is drawn as ComboGauge draws its own.
/// </summary>
public class ComboMeter : UI {
	private tk2dClippedSpriteSample currentGauge;
	private Timeline anim;

	protected override void Awake() {
		base.Awake();
		currentGauge = transform.FindChild("fillingColor").GetComponent<tk2dClippedSpriteSample>();
		anim = GetComponent<Timeline>();
	}

	public void reset() {
		update(0);
	}

	public void update(float fill) {
		float v = fill > 0 ? fill : 0;
		v = v < 1 ? v : 1;
		currentGauge.clipTopRight = new Vector2(1, v);
	}

	public void boost() {
		anim.Play(1);
	}
}
