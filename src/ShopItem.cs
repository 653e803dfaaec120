/*
 * Represents one upgrade in the shop; its level is an int field of the main stats, picked by name
 * through reflection, and it indexes the prices and descriptions. Child components that implement
 * IShopItem_component subscribe to the item's own caller in Start. They then get instantUpdate,
 * bought, canBeBought and cannotBeBought events from it. Buying deducts gold, increments the stats
 * field and rebroadcasts shop updates and the affordability recount.
 */
using UnityEngine;
using System.Reflection;
using System.Linq;

public class ShopItem : MonoBehaviour {
	public int level;
	/// <summary>
	/// Name of a MainCharStatsVO field that holds this item's level; Start reads it as an int.
	/// </summary>
	public string type;
	public Caller caller;
	/// <summary>
	/// Level n costs prices[n], and a level equal to prices.Length is the maximum. Example: three
	/// prices give levels 0 to 3, with level 3 shown as MAX.
	/// </summary>
	public int[] prices;
	public string title;
	[SerializeField]
	public string[] description;
	FieldInfo field;
	Timeline anim, animInside;
	float startingZ;

	/// <summary>
	/// Summed across items during the checkCanBeBought broadcast and reported to the allBought
	/// mission.
	/// </summary>
	public static int numNotBought = 0;
	
	void Awake() {
		caller = new Caller();
		startingZ = transform.localPosition.z;
	}
	
	void Start () {
		anim = GetComponent<Timeline>();
		animInside = transform.FindChild("shop_item_symb").GetComponent<Timeline>();
		Master.caller.Listen("checkCanBeBought", canBeBought);
		Master.caller.Listen("updateShop", onUpdateShop);
		tk2dTextMesh ttl = transform.FindChild("shop_item_symb/title").GetComponent<tk2dTextMesh>();
		tk2dTextMesh desc = transform.FindChild("shop_item_symb/description").GetComponent<tk2dTextMesh>();
		ttl.text = title;
		ttl.Commit();
		MonoBehaviour [] childs = GetComponentsInChildren<MonoBehaviour>();
		var aux = 
			from a in childs
				where a.GetType().GetInterfaces().Any(k => k == typeof(IShopItem_component))
				select (IShopItem_component)a;
		
		// Components subscribe here, before the instantUpdate call below, so they receive it.
		foreach (IShopItem_component comp in aux.ToArray()) {
			comp.init(this);
		}
		field = typeof (MainCharStatsVO).GetField(type);
		level = (int)field.GetValue(Master.stats.mainStats);
		desc.text = description[level];
		desc.Commit();
		caller.Call("instantUpdate");
		setFlashVisible(false);
	}
	
	void setFlashVisible(bool val){
		transform.FindChild("flash").renderer.enabled = val;
		foreach (tk2dSprite sprite in transform.FindChild("missionGlow").GetComponentsInChildren<tk2dSprite>()) {
			sprite.renderer.enabled = val;
		}
	}
	
	void onUpdateShop() {
		level = (int)field.GetValue(Master.stats.mainStats);
		updateCanBeBought();
		caller.Call("instantUpdate");
	}
	
	public void highlight() {
		anim.Play("select");
		animInside.Play("select");
		Vector3 aux = transform.localPosition;
		// Moves the selected item 5 units lower in z than its resting depth; unhighlight restores
		// it.
		aux.z = startingZ - 5f;
		transform.localPosition = aux;
	}
	
	public void highlightInstant() {
		anim.Stop("unselect");
		animInside.Stop(10);
		Vector3 aux = transform.localPosition;
		aux.z = startingZ - 5f;
		transform.localPosition = aux;
	}
	
	public void unhighlight() {
		anim.Play("unselect");
		animInside.Play("unselect");
		Vector3 aux = transform.localPosition;
		aux.z = startingZ;
		transform.localPosition = aux;
	}
	
	public void unhighlightInstant() {
		anim.Stop("select");
		animInside.Stop("select");
		Vector3 aux = transform.localPosition;
		aux.z = startingZ;
		transform.localPosition = aux;
	}
	
	public void updateCanBeBought() {
		if(level == prices.Length){
			maxLevel();
			return;
		}
		if(prices[level] <= Master.stats.golds){
			caller.Call("canBeBought");
		}
		else {
			caller.Call("cannotBeBought");
		}
	}
	
	public int currentPrice {
		get{
			return (level == prices.Length)? -1 : prices[level];
		}
	}
	
	public string currentDescription {
		get{
			return description[level];
		}
	}
	
	protected virtual void maxLevel() {
		caller.Call("cannotBeBought");
	}
	
	public void canBeBought() {
		// Adds this item's level to the shared counter for every item answering the broadcast.
		numNotBought += level;
		if(level != prices.Length)
			if(prices[level] <= Master.stats.golds){
				string parent = UI.getParent(this.gameObject).name;
				// Items under the potions page count only once the potion tab is on; quest items
				// mark their own section but not the overall shop mark.
				if(parent!="potions" || Master.stats.potionTab){
					Shop.sectionCanBeBought(parent);
					Shop.somethingCanBeBought = true;
					if(parent != "quests")
					Shop.sectionCanBeBought("shop");
				}
			}
	}

	public void select() {
		buy();
	}

	public void buy() {
		if(level == prices.Length) {
			maxUpgradeFeedback();
			return;
		}
		// Gold is spent before the stats field is incremented; level is then read back from stats
		// so it matches the stored value.
		if(prices[level] <= Master.stats.golds && checkIfCanBeBoughtByUnlocked()){
			// buy feedback
			AudioController.Play("ingame_loot_01");
			// spend gold
			Master.stats.golds -= prices[level];
			// upgrade
			field.SetValue(Master.stats.mainStats, ((int)field.GetValue(Master.stats.mainStats)) + 1);
			// update level
			level = (int)field.GetValue(Master.stats.mainStats);
			// send bought
			caller.Call("bought");
			Master.caller.Call("updateShop");
			Shop.checkIfSomethingCanBeBought();
			// some nice feedback
			buyFeedback();
			// numNotBought was just refilled by checkIfSomethingCanBeBought above; it is reported,
			// then cleared.
			MissionMaster.setMission("allBought", numNotBought);
			numNotBought = 0;
			MissionMaster.save();
			PuppetMaster.WaitToDo(StatsCentral.save, 10, ActiveState.Generic);
		}
	}

	bool checkIfCanBeBoughtByUnlocked ()
	{
		// Reduces to: game unlocked, or level below 2 for items whose type is not potion. Example:
		// with the game locked, a level 1 item can be bought, but a level 2 item or any potion
		// shows the unlock prompt.
		bool canBuy = ((Master.stats.unlockedGame || level < 2) && type != "potion") || Master.stats.unlockedGame;
		if(!canBuy)
			FPI.instance.showUnlock(null);
		return canBuy;
	}
	
	
	public static void checkForAllBought() {
		numNotBought = 0;
		Shop.checkIfSomethingCanBeBought();
		MissionMaster.setMission("allBought", numNotBought);
		numNotBought = 0;
		MissionMaster.save();
	}

	protected virtual void maxUpgradeFeedback() {

	}

	protected virtual void buyFeedback() {

	}

	protected virtual void cantBuyFeedback() {

	}

}
