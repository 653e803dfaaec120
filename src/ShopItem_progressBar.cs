/*
 * Clips a bar to the item's progress, level divided by price count: level 1 of four prices shows a
 * quarter, and the max level shows the full bar.
 */
using UnityEngine;

public class ShopItem_progressBar : MonoBehaviour, IShopItem_component {
	ShopItem myMaster;
	tk2dClippedSpriteSample progressBar;
	
	void Start () {
		
	}

	public void init(ShopItem item) {
		item.caller.Listen("bought", onBought);
		item.caller.Listen("instantUpdate", instantUpdate);
		progressBar = GetComponentInChildren<tk2dClippedSpriteSample>();
		myMaster = item;
	}

	protected virtual void instantUpdate(){
		progressBar.clipTopRight = new Vector2((float)myMaster.level / (float)myMaster.prices.Length, 1f);
	}
	
	protected virtual void onBought() {
			instantUpdate();
	}
	
}
