/*
 * Shows a mission's picture, named by infos.pic on each update. It uses the child "pic" sprite
 * when there is one, or else this object's own sprite.
 */
using UnityEngine;

public class MissionItemPicture : MonoBehaviour, IMission_Component {

	MissionStripe myMaster;
	tk2dSprite pic;

	public void init(MissionStripe item) {
		myMaster = item;
		Transform tr = transform.FindChild ("pic");
		if (tr != null) {
			pic = tr.GetComponent<tk2dSprite> ();
		} else {
			pic = GetComponent<tk2dSprite> ();
		}
	}
	
	public void update() {
		if (pic != null) {
			pic.spriteId = pic.GetSpriteIdByName(myMaster.infos.pic);
		}
	}
	
	public void newMission() {
		update();
	}
	
	public void highlight() {}
}
