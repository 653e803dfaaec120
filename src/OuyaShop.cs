/*
 * Handles the full-game purchase through the Ouya SDK. Creating an instance registers it for
 * purchase and receipt callbacks and stores it in the static instance. askForBuy flags a purchase
 * in progress, requests the purchase and also requests receipts after a delay of 3. The receipts
 * reply decides unlockedGame from whether the product identifier is present. During a purchase,
 * success raises "BoughtGame" and absence raises "purchaseCancelled"; otherwise a found receipt
 * raises "alreadyBought" and hides the title unlock page.
 */
using UnityEngine;
using System.Collections.Generic;

public class OuyaShop : OuyaSDK.IPurchaseListener,OuyaSDK.IGetReceiptsListener {

	static private OuyaSDK.Purchasable purchasable;
	public static OuyaShop instance;

	public OuyaShop(){
		instance = this;
		purchasable = new OuyaSDK.Purchasable("kt_game_000");
		OuyaSDK.registerPurchaseListener(this);
		OuyaSDK.registerGetReceiptsListener(this);
	}

	public static void isGamePurchased(){
		OuyaSDK.requestReceiptList();
	}

	static bool buyingGame = false;

	public static void askForBuy(){
		buyingGame = true;
		// The receipt check also settles the purchase if the purchase callback does not arrive.
		PuppetMaster.WaitToDo(()=>{isGamePurchased();},3);
		OuyaSDK.requestPurchase(purchasable);
	}

	public void OuyaPurchaseOnSuccess(OuyaSDK.Product product){
		if (product.identifier == "kt_game_000"){
			fullGameBought();
		}
	}

	/// <summary>
	/// Unlocks through the already-bought path without any store request.
	/// </summary>
	public static void fullGameBoughtTest(){
		Master.stats.unlockedGame = true;
		Master.caller.Call("alreadyBought");
	}

	public void fullGameBought(){
		Master.stats.unlockedGame = true;
		Master.caller.Call("BoughtGame");
	}

	public void OuyaPurchaseOnFailure(int errorCode, string errorMessage){
		Debug.Log(errorMessage);
	}
	
	public void OuyaGetReceiptsOnSuccess(List<OuyaSDK.Receipt> receipts){
		bool gameWasPurchased = false;
		// With an empty receipt list, unlockedGame keeps its stored value; otherwise it is cleared
		// and set again only if the matching receipt is found.
		if(receipts.Count > 0){
			Master.stats.unlockedGame = false;
			foreach(OuyaSDK.Receipt item in receipts){
				if (item.identifier == "kt_game_000"){
					if(!buyingGame){
						Master.stats.unlockedGame = true;
						Master.caller.Call("alreadyBought");
						UI.getPage("unlockGameOnTitle").hide(false);
					} else {
						fullGameBought();
					}
					gameWasPurchased = true;
					break;
				}
			}
		}
		if(!gameWasPurchased){
			if(buyingGame){
				Master.caller.Call("purchaseCancelled");
			}
		}
	}

	/// <summary>
	/// If receipts cannot be fetched, the stored unlock flag decides whether the title unlock page
	/// is shown or hidden.
	/// </summary>
	public void OuyaGetReceiptsOnFailure(int errorCode, string errorMessage){
		if(Master.stats.unlockedGame){
			Master.caller.Call("alreadyBought");
			UI.getPage("unlockGameOnTitle").hide(false);
		} else {
			UI.getPage("unlockGameOnTitle").show(false,false);
		}
		Debug.Log(errorMessage);
	}
}
