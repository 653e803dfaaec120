/*
 * Plays the show animation when a purchase starts and stops on the shown or hidden state as it
 * ends; bought after buy only clears the buying flag.
 */
using UnityEngine;

public class PotionCheck : UI {

	Timeline anim;
	bool buying;

	protected override void Awake ()
	{
		base.Awake ();
		anim = GetComponent<Timeline>();
	}

	public void bought(){
		if(!buying)
			anim.Stop ("shown");
		buying = false;
	}

	public void buy(){
		buying = true;
		anim.Play ("show");
	}
	

	public void notBought(){
		anim.Stop ("hidden");
	}
	
}
