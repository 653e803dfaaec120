/*
 * Shows the item's current price with the gold prefix, or MAX when currentPrice returns -1 at the
 * top level; refreshed on instantUpdate and after each purchase.
 */
using UnityEngine;

public class ShopItem_price : MonoBehaviour, IShopItem_component {
	tk2dTextMesh text ;
	ShopItem item;

	public void init(ShopItem item){
		this.item = item;
		text = GetComponent<tk2dTextMesh>();
		item.caller.Listen("bought", onBought);
		item.caller.Listen("instantUpdate", instantUpdate);
	}

	void instantUpdate() {
		if(item.currentPrice == -1)
			text.text = "MAX";
		else
			text.text = "@ " + FPI.spacify(item.currentPrice);
		text.Commit();
	}

	private void onBought() {
		instantUpdate();
	}
}
