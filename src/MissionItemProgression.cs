/*
 * Displays mission progress either as a vertically clipped sprite or, when there is none, as a
 * plain sprite that is visible only once the mission is finished. highlight forces the finished
 * look.
 */
using UnityEngine;

public class MissionItemProgression : MonoBehaviour, IMission_Component {

	MissionStripe myMaster;
	tk2dClippedSpriteSample pic;
	tk2dSprite pic2;
	public string rewardSpriteName;
	int normalSpriteId = 0;

	public void init(MissionStripe item) {
		myMaster = item;
		Transform tr = transform.FindChild ("pic");
		if (tr != null) {
			pic = tr.GetComponent<tk2dClippedSpriteSample> ();
		} else {
			pic = GetComponent<tk2dClippedSpriteSample> ();
		}
		if (pic == null) {
			if (tr != null) {
				pic2 = tr.GetComponent<tk2dSprite> ();
			} else {
				pic2 = GetComponent<tk2dSprite> ();
			}
		} else {
			// Kept so that update can restore the progress sprite after the reward sprite was
			// shown.
			normalSpriteId = pic.spriteId;
		}
	}
	
	public void update() {
		if(pic != null) {
			if (myMaster.infos.finished) {
				pic.spriteId = pic.GetSpriteIdByName (rewardSpriteName);
				pic.clipTopRight = Vector2.one;
			} else {
				pic.spriteId = normalSpriteId;
				// Example: advancement 3 of goal 4 clips the sprite to 0.75 of its height.
				pic.clipTopRight = new Vector2 (1, ((float)myMaster.infos.mission.advancement / myMaster.infos.mission.goal));
			}
		} else if (pic2 != null) {
			if (myMaster.infos.finished) {
				pic2.renderer.enabled = true;
			} else {
				pic2.renderer.enabled = false;
			}
		}
	}
	
	public void newMission() {
		update ();
	}
	
	/// <summary>
	/// Shows the reward state whether or not the mission is finished. The next update reverts it if
	/// the mission is unfinished.
	/// </summary>
	public void highlight() {
		if(pic != null) {
			pic.spriteId = pic.GetSpriteIdByName (rewardSpriteName);
			pic.clipTopRight = Vector2.one;
		} else if(pic2 != null) {
			pic2.renderer.enabled = true;
		}
	}
}
