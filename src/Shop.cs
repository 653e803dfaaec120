/*
 * Shop page that keeps purchase marks in step with the player's stats. Each stats update
 * broadcasts updateShop and recounts what can be bought, and showing the page does the same before
 * opening sub-pages. The recount is a static two-step broadcast that shop items answer.
 */
using UnityEngine;
using System.Collections.Generic;

public class Shop : Page {
	public static Shop instance;
	public static bool somethingCanBeBought;
	public Dictionary<Page, Button> pages;
	bool alreadyShown;
	
	
	public override void init () {
		Master.caller.Listen("updateStats", onUpdateStats);
		base.init ();
		// The page-to-button map is built by a call scheduled with delay argument 2, so it stays
		// null until init2 runs.
		PuppetMaster.WaitToDo(init2, 2, ActiveState.Generic);
	}
	
	private void init2 (){
		pages = new Dictionary<Page, Button> ();
		pages.Add (UI.getPage("accessories"), UI.getItem ("bt_accessories").GetComponent<Button> ());
		pages.Add (UI.getPage("armory"), UI.getItem ("bt_armory").GetComponent<Button> ());

	}

	void onUpdateStats() {
		Master.caller.Call("updateShop");
		PuppetMaster.WaitToDo(checkIfSomethingCanBeBought, 0, "updateStats", ActiveState.Generic);
	}

	public override void show (bool overrideGroup = false, bool instant = false){
		base.show (overrideGroup, instant);
		Master.caller.Call("updateShop");
		checkIfSomethingCanBeBought();
		Master.caller.Call("updateShopShow");
		if(!alreadyShown){
			alreadyShown = true;
			UI.getPage("armory").show(false, false);
		}
		if(UI.getPage("potions2").shown && Master.stats.potionTab)
			UI.getPage("potions").show(false, true);
	}
	
	public static void sectionCanBeBought(string pageName){
		UI.getItem("mark_"+pageName).GetComponent<ShopMark>().show();
	}
	
	/// <summary>
	/// Resets the flag and the counter between the two broadcasts; ShopItem.canBeBought sets the
	/// flag and adds to the counter during the second. This method only calls show on the marks.
	/// </summary>
	public static void checkIfSomethingCanBeBought(){
		somethingCanBeBought = false;
		Master.caller.Call("checkCanBeBought0");
		ShopItem.numNotBought = 0;
		Master.caller.Call("checkCanBeBought");
		if(somethingCanBeBought){
			UI.getItem("mark_overall1").GetComponent<ShopMark>().show();
			UI.getItem("mark_overall2").GetComponent<ShopMark>().show();
		}
	}
	
	
}
