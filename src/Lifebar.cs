/*
 * Draws a clipped sprite bar. update sets the bar's horizontal clip to a percent and swaps between
 * the normal and last-hit sprite names only when the last-hit state changes. init must run before
 * any other member, because it finds the bar, the child renderers and the blinking background.
 */
using UnityEngine;

public class Lifebar : MonoBehaviour {

	protected tk2dClippedSpriteSample bar;
	public BlinkingFlashBaked bg;
	/// <summary>
	/// Records which sprite name is applied, so the sprite lookup runs only when the state changes.
	/// </summary>
	private bool lastLastHit = false;
	private Renderer[] renders;
	protected string barNormalName;
	protected string barLastName;

	private bool _visible = true;

	public void init()
	{
		bar = GetComponentInChildren<tk2dClippedSpriteSample>();
		renders = GetComponentsInChildren<Renderer>();
		bg = GetComponentInChildren<BlinkingFlashBaked>();
		barLastName = "lifebar_symb_001";
		barNormalName = "lifebar_symb_000";
	}
	
	public void setPuppet(Puppet puppet)
	{
		bg.externalPuppet = puppet;
	}

	internal void update (float percent, bool lastHit)
	{
		Vector2 vec = bar.clipTopRight;
		// percent becomes the x of the top-right clip corner, and y keeps its current value.
		bar.clipTopRight = new Vector2(percent, vec.y);
		if (lastHit)
		{
			if (!lastLastHit)
			{
				bar.spriteId = bar.GetSpriteIdByName(barLastName);
				lastLastHit = true;
			}
			
		}
		else
		{
			if (lastLastHit)
			{
				bar.spriteId = bar.GetSpriteIdByName(barNormalName);
				lastLastHit = false;
			}
		}
	}

	public bool visible
	{
		get {return _visible;}
		set
		{
			// The renderers are touched only when the value actually changes.
			if (value)
			{
				if (!_visible)
				{
					int i = renders.Length;
					while(i-- > 0)
						renders[i].enabled = value;
				}
			}
			else
			{
				if (_visible)
				{
					int i = renders.Length;
					while(i-- > 0)
						renders[i].enabled = value;
				}
			}
			_visible = value;
		}
	}

	virtual public void flash()
	{
		bg.Blink(20, 2, true);
	}

	internal void reset ()
	{
		// The background is destroyed only while it is blinking.
		if (bg.blinking)
			bg.destroy ();
	}

	public void forceVisible(bool p)
	{
		// Setting _visible to the opposite first makes the setter always push p to every renderer.
		_visible = !p;
		visible = p;
	}
}
