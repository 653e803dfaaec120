using UnityEngine;

/// <summary>
/// The popup shown when a mission or an achievement is accomplished: the page "missionPopup" with
/// the picture in its child "pic", the description in "description" and, for an achievement only,
/// its title in "title". It hides itself after 3 seconds; a new popup replaces the one shown.
/// </summary>
public class MissionPopup {

	public static void showPopup(string pic, string description, bool isAchievement = false, string title = null){
		Page page = UI.getPage("missionPopup");
		tk2dSprite sprite = page.transform.FindChild("pic").GetComponent<tk2dSprite>();
		sprite.spriteId = sprite.GetSpriteIdByName(pic);
		setText(page.transform.FindChild("description"), description);
		Transform titleField = page.transform.FindChild("title");
		titleField.gameObject.SetActive(isAchievement);
		if(isAchievement){
			setText(titleField, title);
		}
		page.show(false,false);
		PuppetMaster.WaitToDo(hidePopup,180,"missionPopup");
	}

	private static void hidePopup(){
		UI.getPage("missionPopup").hide();
	}

	private static void setText(Transform field, string text){
		tk2dTextMesh textMesh = field.GetComponent<tk2dTextMesh>();
		textMesh.text = text;
		textMesh.Commit();
	}
}
