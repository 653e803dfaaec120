/*
 * Recolors child sprites by affordability: when the item cannot be bought, all go transparent;
 * otherwise the sprite named like this GameObject turns opaque white and the rest opaque black.
 */
using UnityEngine;

public class ShopItem_canBuy : MonoBehaviour, IShopItem_component {
	tk2dSprite [] sprites; 
	public void init(ShopItem item){
		item.caller.Listen("canBeBought", onCanBeBought);
		item.caller.Listen("cannotBeBought", onCannotBeBought);
		sprites = GetComponentsInChildren<tk2dSprite>();
	}

	private void onCannotBeBought() {
		foreach (tk2dSprite spr in sprites) 
			spr.color = new Color(1F,1F,1F,0F);
	}
	
	private void onCanBeBought() {
		foreach (tk2dSprite spr in sprites) 
			if(spr.name == name)
			spr.color = new Color(1F,1F,1F,1F);
		else
			spr.color = new Color(0F,0F,0F,1F);
	}
}
