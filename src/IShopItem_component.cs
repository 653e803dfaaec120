/// <summary>
/// A part of a shop item (button, price, picture...) that ShopItem hands itself to.
/// </summary>
public interface IShopItem_component {
	void init(ShopItem item);
}
