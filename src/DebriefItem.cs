/*
 * Sets up one debrief slot from its GameObject name and moves it between empty, animating and
 * shown states through a Timeline. Awake splits the name into a type and a two-digit number and
 * assigns sprites. appear, appeared and notYetAppeared then play the timeline, jump to its end, or
 * reset to the empty slot.
 */
using UnityEngine;

public class DebriefItem : UI {

	private string myType;
	private int myNumber;
	private Timeline myTimeline;
	private tk2dSprite item;
	private tk2dSprite bg;

	protected override void Awake () {
		myTimeline = GetComponent<Timeline> ();
		// The last two characters must be digits. For example, "princessOutline07" gives type
		// "princessOutline" and number 7, and the 0 is added back below for numbers under 10.
		myType = name.Substring (0, name.Length - 2);
		myNumber = int.Parse (name.Substring (name.Length - 2));
		myTimeline.Stop ();
		item = transform.FindChild("item").GetComponent<tk2dSprite>();
		if(myType == "princessOutline") {
			bg = transform.FindChild("bg").GetComponent<tk2dSprite>();
			if(myNumber < 10) {
				item.spriteId = item.GetSpriteIdByName("debrief_princess_0" + myNumber + "_mini");
				bg.spriteId = bg.GetSpriteIdByName("debrief_princessOutline_0" + myNumber);
				// The white overlay's id is looked up in item's sprite collection, not in its own.
				transform.FindChild("white").GetComponent<tk2dSprite>().spriteId = item.GetSpriteIdByName("debrief_princess_0" + myNumber + "_white");
			} else {
				item.spriteId = item.GetSpriteIdByName("debrief_princess_" + myNumber + "_mini");
				bg.spriteId = bg.GetSpriteIdByName("debrief_princessOutline_" + myNumber);
				transform.FindChild("white").GetComponent<tk2dSprite>().spriteId = item.GetSpriteIdByName("debrief_princess_" + myNumber + "_white");
			}
		} else {
			item.spriteId = item.GetSpriteIdByName("debrief_itemSlot");
			if(myNumber < 10) {
				transform.FindChild("white").GetComponent<tk2dSprite>().spriteId = item.GetSpriteIdByName("debrief_item_0" + myNumber + "_white");
			} else {
				transform.FindChild("white").GetComponent<tk2dSprite>().spriteId = item.GetSpriteIdByName("debrief_item_" + myNumber + "_white");
			}
		}
		base.Awake ();
	}

	public void appear() {
		if(myType != "princessOutline") {
			if(myNumber < 10) {
				item.spriteId = item.GetSpriteIdByName("debrief_item_0"+myNumber);
			} else {
				item.spriteId = item.GetSpriteIdByName("debrief_item_"+myNumber);
			}
		}
		// Princess outlines keep the sprite set in Awake. Other items swap from the empty slot to
		// their own sprite before the timeline plays.
		myTimeline.Play (1);
	}

	public void appeared() {
		if(myType != "princessOutline") {
			if(myNumber < 10) {
				item.spriteId = item.GetSpriteIdByName("debrief_item_0"+myNumber);
			} else {
				item.spriteId = item.GetSpriteIdByName("debrief_item_"+myNumber);
			}
		}
		myTimeline.Stop (myTimeline.lastFrame);
	}

	public void notYetAppeared() {
		myTimeline.Stop (0);
		if(myType != "princessOutline") {
			item.spriteId = item.GetSpriteIdByName("debrief_itemSlot");
			item.color = new Color(1f,1f,1f,1f);
		}
	}
}
