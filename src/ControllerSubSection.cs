using UnityEngine;

/// <summary>
/// Lets a nested page become active only while its parent button is highlighted.
/// </summary>
public class ControllerSubSection : MonoBehaviour {
	ControllerPage iControl;

	void Start () {
		iControl = GetComponent<ControllerPage>();
	}
	
	void highlight(){
		iControl.enableOnSub();
	}

	void highlightInstant(){
		iControl.enableOnSub();
	}

	void unhighlight(){
		iControl.disableOnSub();
	}

	void unhighlightInstant(){
		iControl.disableOnSub();
	}

}
