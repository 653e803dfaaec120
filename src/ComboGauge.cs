/*
 * Tracks a combo multiplier from 1 to maxMult together with a fill value that drains every tick
 * once init registers ffUpdate as the Puppet's "update" callback. When the value passes the
 * current tier's max, addCombo moves up a tier and keeps the excess. When the value drops below
 * zero, recessCombo moves down a tier and refills it. getMax must follow every multiplier change,
 * because it swaps in that tier's max, number frame and colors. loseAMultiplier, removePoints and
 * reset let other code drop tiers or clear the gauge directly.
 */
using UnityEngine;
using System.Xml.Serialization;


public class ComboGauge : MonoBehaviour
{
	public float currentValue;
	private float currentMax;
	public static ComboGauge instance;
	
	private int _currentMult;
	private tk2dClippedSpriteSample currentGauge;
	private tk2dBaseSprite bg;
	private tk2dAnimatedSprite number;
	private Timeline anim;
	public static bool comboOnTarget;
	private Puppet pup;
	/// <summary>
	/// Per-tier capacity, indexed by currentMult-1.
	/// </summary>
	private float[] maxs = new float[] {10, 20, 40, 70, 110, 160, 220, 220};
	/// <summary>
	/// The background uses the current tier's color and the fill uses the next tier's color, so
	/// this array holds one more entry than a tier count needs.
	/// </summary>
	private Color[] colors = new Color[] {new Color(0,1,0), new Color(0.22f,0.88f,1), new Color(0.69f, 0.215f, 1), new Color(1,0.215f,0.63f), new Color(0.81f, 0, 0), new Color(1,0.6f,0), new Color(1,1,0), new Color(1,1,1), new Color(0.184f, 0.184f, 0.184f)};
	public float armor = 3;
	public int maxMult = 7;
	
	private void Awake() {
		instance = this;
		
		pup = GetComponent<Puppet>();
		bg = transform.FindChild("bgColor").GetComponent<tk2dBaseSprite>();
		currentGauge = transform.FindChild("fillingColor").GetComponent<tk2dClippedSpriteSample>();
		number = transform.FindChild("number").GetComponent<tk2dAnimatedSprite>();
		anim = GetComponent<Timeline>();
		
		init();
	}
	
	public void init() {
		pup.SetUpdate(ffUpdate, "update");
		currentMult = 1;
		getMax();
	}
	
	void getMax() {
		number.Play(currentMult-1);
		number.Stop();
		currentMax = maxs[currentMult-1];
		// The background shows the current tier's color, while the fill previews the next tier's
		// color.
		bg.color = colors[currentMult-1];
		currentGauge.color = colors[currentMult];
	}
	
	void ffUpdate() {
		if(currentValue > 0 || currentMult > 1) {
			// The drain is 0.2% of the current max per tick, so a full gauge empties in 500 ticks
			// at any tier (max 10 loses 0.02 per tick). It stops only at zero on tier 1.
			currentValue -= currentMax * 2f/1000f;
			
		}
		if(currentValue > currentMax && currentMult < maxMult) {
			while(currentValue > currentMax && currentMult < maxMult) {
				addCombo();
			}
			
		} else if(currentValue < 0 && currentMult > 1){
			while(currentValue < 0 && currentMult > 1) {
				recessCombo();
			}
			
		}
		// The fill fraction is clamped to 0..1 before the value itself is clamped, so the bar
		// reads the same either way.
		float v = currentValue/currentMax;
		v = v > 0 ? v : 0;
		v = v < 1 ? v : 1;
		
		if(currentValue > currentMax) {
			currentValue = currentMax;
		}else if(currentValue < 0) {
			currentValue = 0;
		}
		currentGauge.clipTopRight = new Vector2(1, v);
	}
	
	void addCombo() {
		anim.Play(1);
		int prev = currentMult;
		// Example: tier 1 (max 10) at 12.5 keeps 2.5, then tier 2 (max 20) adds 4 for 6.5.
		currentValue -= currentMax;
		currentGauge.clipTopRight = new Vector2(1, 1);
		currentMult++;
		
		// The setter clamps the multiplier, so at maxMult nothing changes and getMax and the bonus
		// are skipped.
		if(prev != currentMult) {
			getMax();
			currentValue += currentMax * 0.2f;
		}
	}
	
	public void loseAMultiplier() {
		int prev = currentMult;
		// The fill fraction carries over to the lower tier: 20 of 40 at tier 3 becomes 10 of 20 at
		// tier 2. On tier 1 the value drops to 0 instead.
		float v = currentValue/currentMax;
		currentMult--;
		currentGauge.clipTopRight = new Vector2(1, v);
		
		if(prev != currentMult) {
			getMax();
			currentValue = currentMax * v;
		}else {
			currentValue = 0;
		}
	}
	
	public void removePoints(float pts) {
		// The penalty comes only from armor: armor 3 removes 70% of the current max.
		pts = 1f - (armor * 0.1f);
		
		currentValue -= pts * currentMax;
		// pts now holds the fraction of the max by which the value went below zero.
		pts = -currentValue/currentMax;
		
		if(currentValue < 0 && currentMult > 1) {
		while(currentValue < 0 && currentMult > 1) {
			
				recessCombo();
				// Each lower tier restarts full and absorbs the leftover fraction. Example: at
				// tier 2 with value 5 of 20 and armor 3, the value becomes -9, so 0.45 is left
				// over. Tier 1 (max 10) then ends at 5.5.
				currentValue = currentMax; 
				currentValue -= pts * currentMax;
				pts = -currentValue/currentMax;
			}
			
		}
	}
	
	void recessCombo() {
		int prev = currentMult;
		currentMult--;
		currentGauge.clipTopRight = new Vector2(1, 0f);
		
		if(prev != currentMult) {
			getMax();
			// Dropping a tier refills it to 80% of its max: -1 at tier 2 becomes 7 at tier 1 (max
			// 10).
			currentValue += currentMax * 0.8f;
		}
	}
	
	public void reset() {
		GameMaster.helper.combo = currentMult = 1;
		getMax();
		currentValue = 0;
	}
	
	public int currentMult
	{
	    get{ return _currentMult; }

	    set
		{
			// Clamped to 1..maxMult, which keeps the maxs and colors index lookups in range.
			if(value < 1) {
				value = 1;
			}
			if(value > maxMult) {
				value = maxMult;
			}
			_currentMult = value;
		}
	}
	
}
