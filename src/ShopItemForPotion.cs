/*
 * Drives the potion upgrade shop entry. After a deferred start, it listens on the ShopItem's
 * caller for purchases and instant refreshes. It then syncs seven "checkBox" indicators with the
 * item's level. It also switches the title and description keys shown in "checkTextContainer7",
 * depending on whether level 7 is reached.
 */
using UnityEngine;

public class ShopItemForPotion : MonoBehaviour {

	ShopItem shopItem;
	
	tk2dTextMesh txtField1;
	tk2dTextMesh txtField2;
	
	private string bbtitle1 = "shop_upgrade_potion_desc2_title_07";
	private string bbDesc1 = "shop_upgrade_potion_desc2_desc_07";
	
	private string bbtitle2 = "shop_upgrade_potion_desc3_title_07";
	private string bbDesc2 = "shop_upgrade_potion_desc3_desc_07";
	
	void Start () {
		// Setup is deferred through PuppetMaster, so the ShopItem and its caller are expected to
		// be ready by then.
		PuppetMaster.WaitToDo(start2);
	}
	
	void start2 () {
		
		shopItem = GetComponent<ShopItem>();

		shopItem.caller.Listen("instantUpdate",onInstantUpdate);
		shopItem.caller.Listen("bought",onBought);

		setFlashVisible(false);
	}
	
	void setFlashVisible (bool val) {
		transform.FindChild("flash").renderer.enabled = val;
		foreach(var sprite in transform.FindChild("missionGlow").GetComponentsInChildren<tk2dSprite>()) {
			sprite.renderer.enabled = val;
		}
	}
	
	
	void onBought () {
		AudioController.Play("ingame_loot_02");
		// Only the box matching the new level is marked as bought here. onInstantUpdate redraws
		// all of them.
		UI.getItem("checkBox"+shopItem.level).GetComponent<PotionCheck>().buy();
		if(shopItem.level == 1) {
			// The first purchase adds a potion bonus spawn.
			Master.stats.bonusSpawns.Add(new BonusVO("potion", 700,1825, 1));
		}
		
		if(shopItem.level == 7) {
			updateBBPotionTxt(true);
		}else{
			updateBBPotionTxt(false);
		}
		
	}
	
	void onInstantUpdate () {
		var i = 8;
		// The pre-decrement visits 7 down to 1, e.g. level 3 marks boxes 4–7 not bought and 1–3
		// bought.
		while(--i > 0) {
			var checkBox = UI.getItem("checkBox"+i).GetComponent<PotionCheck>();
			if(i > shopItem.level) {
				checkBox.notBought();
			}else{
				checkBox.bought();
			}
		}
		
		if(shopItem.level == 7) {
			updateBBPotionTxt(true);
		}else{
			updateBBPotionTxt(false);
		}
	}
	
	void updateBBPotionTxt (bool unlocked) {
		
		// Level 7 swaps in the desc3 keys, otherwise desc2.
		if(unlocked){
			txtField1 = UI.getItem("checkTextContainer7").transform.FindChild("title").GetComponent<tk2dTextMesh>();
			txtField1.text = bbtitle2;	
    		txtField1.Commit();
			
			txtField2 = UI.getItem("checkTextContainer7").transform.FindChild("description").GetComponent<tk2dTextMesh>();
			txtField2.text = bbDesc2;	
    		txtField2.Commit();
		}else{
			txtField1 = UI.getItem("checkTextContainer7").transform.FindChild("title").GetComponent<tk2dTextMesh>();
			txtField1.text = bbtitle1;	
    		txtField1.Commit();
			
			txtField2 = UI.getItem("checkTextContainer7").transform.FindChild("description").GetComponent<tk2dTextMesh>();
			txtField2.text = bbDesc1;	
    		txtField2.Commit();
		}
		
	}
}
