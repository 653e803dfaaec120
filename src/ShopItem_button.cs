/*
 * Shop item child that is also a Button; its select override buys the item through the action
 * stored in init and ignores its argument.
 */
using UnityEngine;
using System;

public class ShopItem_button : Button, IShopItem_component {

	Action act;
	
	public void init(ShopItem item){
		item.caller.Listen("canBeBought", onCanBeBought);
		item.caller.Listen("cannotBeBought", onCannotBeBought);
		act = item.buy;
	}

	protected override void select (int fromSendMessage)
	{
		act();
	}
	
	private void onCannotBeBought() {
	}

	private void onCanBeBought() {
	}
}
