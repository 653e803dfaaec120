/*
 * Runs a looping color flash on a character's body sprites during a potion effect. Start caches
 * each child tk2dBaseSprite and the Puppet, and every method skips rockets, feet, gloves, flame
 * and boost(Clone) by name. Tweens are stored on the Puppet under potionFlash plus the sprite
 * name. StartPotion must therefore run before StartPotionFade, which looks those tweens up.
 * Suspend and Resume act only while potioning is set.
 */
using UnityEngine;

public class SuperPowerScript : MonoBehaviour {

	tk2dBaseSprite[] whatIControl;
	
	[SerializeField]
	public Color[] colors;
	
	Puppet pup;
	
	bool potioning = false;
	
	int level;
	
	
	// Use this for initialization
	void Start () {
		whatIControl = GetComponentsInChildren<tk2dBaseSprite>();
		pup = GetComponent<Puppet>();
	}
	
	
	
	public void StartPotion(int level) {
		potioning = true;
		this.level = level;
		foreach(tk2dBaseSprite sprite in whatIControl) {
			if(sprite.name.IndexOf("rocket") == -1 && sprite.name != "feet" && sprite.name != "gloves" && sprite.name != "flame" && sprite.name != "boost(Clone)") {
				// Level 6 starts from black and other levels start from white, and colors needs an
				// entry at index level.
				if(level != 6) {
					sprite.color = new Color(1,1,1,1);
				} else {
					sprite.color = new Color(0,0,0,1);
				}
				pup.Tween(sprite, 0.35555556f, 
					new Holoville.HOTween.TweenParms().Ease(Holoville.HOTween.EaseType.EaseInOutQuad)
					.Prop("color",colors[level]).Loops(-1,Holoville.HOTween.LoopType.Yoyo), "potionFlash"+sprite.name
				);
				
				// Jumping to 0 keeps every sprite's flash in phase.
				pup.GetTween("potionFlash"+sprite.name).GoToAndPlay(0, true);
			}
		}
	}
	
	public void StartPotionFade() {
		
	foreach(tk2dBaseSprite sprite in whatIControl) {
			if(sprite.name.IndexOf("rocket") == -1 && sprite.name != "feet" && sprite.name != "gloves" && sprite.name != "flame" && sprite.name != "boost(Clone)") {
				Holoville.HOTween.Tweener tween = pup.GetTween("potionFlash"+sprite.name);
				// The position is kept so the rebuilt tween continues from the same point instead
				// of restarting.
				float pos = tween.position;
				
				sprite.color = new Color(0,0,0,1);
				tween.ResetAndChangeParms(Holoville.HOTween.TweenType.To, tween.duration,
					new Holoville.HOTween.TweenParms().Ease(Holoville.HOTween.EaseType.EaseInOutQuad)
					.Prop("color",colors[level]).Loops(-1,Holoville.HOTween.LoopType.Yoyo)
				);
				tween.position = pos;
				// The time scale is multiplied by six, so a 0.356 s half-cycle becomes about 0.059
				// s.
				tween.timeScale*=6;
			}
		}
	}
	
	public void StopPotion() {

		if(potioning) {
			foreach(tk2dBaseSprite sprite in whatIControl) {
				if(sprite.name.IndexOf("rocket") == -1 && sprite.name != "feet" && sprite.name != "gloves" && sprite.name != "flame" && sprite.name != "boost(Clone)") {
					sprite.color = new Color(0,0,0,1);
					pup.Tween(null, "potionFlash"+sprite.name);
				}
			}
			potioning = false;
		}
	}
	
	public void Suspend() {
		if(potioning) {
			foreach(tk2dBaseSprite sprite in whatIControl) {
				if(sprite.name.IndexOf("rocket") == -1 && sprite.name != "feet" && sprite.name != "gloves" && sprite.name != "flame" && sprite.name != "boost(Clone)") {
					// Sprites are reset to black while paused, and Resume does the same before
					// replaying.
					sprite.color = new Color(0,0,0,1);
					pup.GetTween("potionFlash"+sprite.name).Pause();
				}
			}
		}
	}
	
	public void Resume() {
		if(potioning) {
			foreach(tk2dBaseSprite sprite in whatIControl) {
				if(sprite.name.IndexOf("rocket") == -1 && sprite.name != "feet" && sprite.name != "gloves" && sprite.name != "flame" && sprite.name != "boost(Clone)") {
					sprite.color = new Color(0,0,0,1);
					pup.GetTween("potionFlash"+sprite.name).Play();
				}
			}
		}
	}
}
