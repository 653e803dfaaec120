/*
 * A button whose selection calls the stripe controller's buy. init must run before the button is
 * selected.
 */
using UnityEngine;
using System;

public class MissionItem_button : Button {

	System.Action act;

	public void init(MissionStripeController item) {
		act = item.buy;
	}

	protected override void select(int fromSendMessage) {
		act.Invoke ();
	}

	void onCannotBeBought() {
		
	}
	
	void onCanBeBought() {
		
	}
}
