using UnityEngine;

/// <summary>
/// The check mark of a language button ("bt_english" ... "bt_portuguese"), drawn by its
/// timeline_checkbox_anim: selecting plays it in from "show", deselecting jumps to "hidden".
/// </summary>
public class MainMenuButtonSelect : MonoBehaviour {
	private Timeline check;

	void Awake(){
		check = GetComponentInChildren<timeline_checkbox_anim>();
	}

	public bool selectedForLang
	{
		set
		{
			if(value){
				check.PlayAndShow("show");
			}else{
				check.Stop("hidden");
			}
		}
	}
}
