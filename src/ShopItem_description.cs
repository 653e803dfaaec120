/*
 * Keeps a text mesh showing the item's description for its current level, refreshed on
 * instantUpdate and after each purchase.
 */
using UnityEngine;

public class ShopItem_description : MonoBehaviour, IShopItem_component {
	tk2dTextMesh text ;
	ShopItem item;

	public void init(ShopItem item){
		this.item = item;
		text = GetComponent<tk2dTextMesh>();
		item.caller.Listen("bought", onBought);
		item.caller.Listen("instantUpdate", instantUpdate);
	}

	void instantUpdate() {
		text.text = item.currentDescription;
		text.Commit();
	}

	private void onBought() {
		instantUpdate();
	}

}
