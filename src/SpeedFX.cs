/*
 * Plays a timed speed effect. onShow enables the motion, then the page hides.
 */
using UnityEngine;

public class SpeedFX : MonoBehaviour {

	Page page;
	Puppet pup;
	Translate translate;
	Puppet insidePup;
	
	void Start () {
		translate = GetComponentInChildren<Translate>();
		translate.enabled = false;
		
		page = GetComponent<Page>();
		pup = GetComponent<Puppet>();
		insidePup = transform.FindChild("speedTimeline/stripes").GetComponent<Puppet>();
	}
	
	void onShow (bool instant = false) {
		// hide runs after a wait of 15, then hide2 after 119 more, so the stripes keep moving
		// after the page starts hiding.
		pup.WaitToDo(hide, 15);
		
		translate.enabled = true;
		insidePup.enabled = true;
	}
	
	void hide () {
		page.hide(false);
		pup.WaitToDo(hide2, 119);
	}
	
	void hide2 () {
		translate.enabled = false;
		insidePup.enabled = false;
	}
}
