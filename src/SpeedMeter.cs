using UnityEngine;

/// <summary>
/// The HUD speed meter ("Speed"): a Bar over the hero's speed. Speed can pass maxSpeed, so the bar
/// is filled with the speed clamped to maxSpeed while curSpeed keeps the real value.
/// </summary>
public class SpeedMeter : Bar {
	private float _curSpeed;

	public float curSpeed
	{
		get
		{
			return _curSpeed;
		}
		set
		{
			_curSpeed = value;
			curVal = Mathf.Min(value,maxVal);
		}
	}
	public float maxSpeed
	{
		get
		{
			return maxVal;
		}
		set
		{
			maxVal = value;
		}
	}
}
