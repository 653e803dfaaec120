/*
 * Shows the item's level picture, taken from a pic child sprite or else from the sprite on this
 * object; buying sets it to white, then tweens its color to black over 0.3 seconds.
 */
using UnityEngine;
using Holoville.HOTween;

public class ShopItem_picture : MonoBehaviour, IShopItem_component {

	tk2dSprite pic;
	ShopItem myMaster;
	Tweener tween;

	public void init(ShopItem item) {
		item.caller.Listen("bought", onBought);
		item.caller.Listen("instantUpdate", update);
		myMaster = item;
		Transform sp = transform.FindChild("pic");
		if(sp != null) {
			pic = sp.GetComponent<tk2dSprite>();

		}
		else {
			pic = GetComponent<tk2dSprite>();

		}
	}
	
	void destroySprite() {
		pic = null;
	}
	
	void newSprite(tk2dSprite sprite) {
		pic = sprite;
	}
 
	void onBought() {
		animate();
	}

	protected virtual void animate() {
		if(tween != null)
			tween.Kill();
		pic.color = new Color(1F, 1F, 1F, 1F);
		update();
		tween = HOTween.To(pic, 0.3f, new TweenParms().Ease(EaseType.EaseOutCubic).Prop("color", new Color(0f,0f,0f,1f)));
	}

	protected void update() {
		// The sprite name is shop_, the type, _00 and the level, so level 2 gives shop_<type>_002;
		// levels from 10 up gain a fourth digit.
		if(pic!=null)
			pic.spriteId = pic.GetSpriteIdByName("shop_" + myMaster.type +"_00"+ myMaster.level);
	}
}
