/*
 * Turns highlight messages on this GameObject into enabling its ControllerPage and unhighlight
 * messages into disabling it, so the page takes input while its element is highlighted.
 */
using UnityEngine;

public class ControllerSubSection : MonoBehaviour {
	ControllerPage page;

	void Start () {
		page = GetComponent<ControllerPage>();
	}
	
	void highlight(){
		page.enableOnSub();
	}

	void highlightInstant(){
		page.enableOnSub();
	}

	void unhighlight(){
		page.disableOnSub();
	}

	void unhighlightInstant(){
		page.disableOnSub();
	}

}
