/*
 * Wraps one navigable element: highlight, unhighlight and select requests from ControllerPage
 * become messages to the components on the same GameObject, and clearing available removes it from
 * navigation and blocks selecting.
 */
using UnityEngine;

public class ControllerSelectable : MonoBehaviour {
	/// <summary>
	/// Set while the select message is delivered, so a select call made during it is ignored.
	/// </summary>
	bool calling;
	public bool available = true;

	public void Highlight() {
		SendMessage("highlight",false, SendMessageOptions.DontRequireReceiver);
	}

	public void Unhighlight() {
		SendMessage("unhighlight",false, SendMessageOptions.DontRequireReceiver);
	}

	public void select() {
		if(!calling && available){
			calling = true;
			SendMessage("select",false, SendMessageOptions.DontRequireReceiver);
			calling = false;
		}
	}
	
	internal void onAvailable()
	{
		available = true;
	}

	internal void onUnavailable()
	{
		available = false;
	}

	internal void UnhighlightInstant()
	{
		SendMessage("unhighlightInstant",true, SendMessageOptions.DontRequireReceiver);
	}
	
	internal void HighlightInstant()
	{
		SendMessage("highlightInstant",true, SendMessageOptions.DontRequireReceiver);
	}
	
}
