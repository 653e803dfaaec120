/*
 * Hides its sprite with zero alpha when "checkCanBeBought0" fires. show restores opaque black.
 */
using UnityEngine;

public class ShopMark : UI {

	tk2dSprite sprite;
	
	void Start () {
		sprite = GetComponent<tk2dSprite>();

		Master.caller.Listen("checkCanBeBought0", onCheckup);
	}
	
	void onCheckup () {
		sprite.color = new Color(0,0,0,0);
	}
	
	internal void show () {
		sprite.color = new Color(0,0,0,1);
	}
}
