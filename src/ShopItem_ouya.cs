/*
 * Shop item subclass that adds no members and uses ShopItem's behavior unchanged.
 */
using UnityEngine;

public class ShopItem_ouya : ShopItem {


}
