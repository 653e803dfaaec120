using UnityEngine;

/// <summary>
/// Upgrade levels of the hero, saved with the profile on the "_stats" object. ShopItem reads and
/// raises them by field name, so each must stay a public int named as the shop item's type. The
/// initial values are a new game's: StatsCentral.reset adds the component again to get them.
/// </summary>
public class MainCharStatsVO : MonoBehaviour {
	// Bought in the shop, 0 to 6 each (potion 0 to 7).
	public int armor = 0;
	public int sword = 0;
	public int boots = 0;
	public int rocket = 0;
	public int bonus = 0;
	public int extraction = 0;
	public int oil = 0;
	public int luck = 0;
	public int potion = 0;

	// Given by the princesses (FPI.unlockNewFeature).
	public int bomb = 0;
	public int hearts = 1;
	public int hornMin = 0;
	public int hornMax = 0;
}
