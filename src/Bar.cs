/*
 * Shows curVal as a fraction of maxVal by clipping a child sprite horizontally, and setting either
 * value re-clips it.
 */
using UnityEngine;

public class Bar : MonoBehaviour {
	private tk2dClippedSpriteSample sprite;
	
	void Awake()
	{
		sprite = GetComponentInChildren<tk2dClippedSpriteSample>();
	}
	
	public float curVal
	{
		get
		{
			return _curVal;
		}
		set
		{
			_curVal = value;
			update();
		}
	}
	public float maxVal
	{
		get
		{
			return _maxVal;
		}
		set
		{
			_maxVal = value;
			update();
		}
	}
	float _maxVal = 1;
	float _curVal = 1;
	
	void update()
	{
		// Example: curVal 3 and maxVal 4 keep the left 0.75 of the sprite.
		sprite.clipTopRight = new Vector2(_curVal/_maxVal,1);
	}
}
