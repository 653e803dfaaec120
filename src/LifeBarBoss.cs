using UnityEngine;

public class LifeBarBoss : Lifebar {

	
	public void setLevel(int lvl)
	{
		// Only the bar matching lvl is used; the lower-numbered bars are hidden.
		bar = transform.FindChild("bar" + lvl).GetComponent<tk2dClippedSpriteSample>();
		barNormalName = "bar1";
		barLastName = "bar1";
		while ((--lvl) > 0)
		{
			transform.FindChild("bar" + lvl).renderer.enabled = false;
		}
	}

	public override void flash ()
	{
		// no flash here, because everytime the palico takes damage, the boss hurts him back, which causes a loop flash
	}
}
