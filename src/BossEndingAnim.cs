/*
 * Plays the boss's death animation from a fixed timetable set up in Start. A child shaker starts
 * shaking and ramps up over 2.88 seconds, eight ray children are switched on between 80 and 232
 * units, and the boss sprite fades to white at 140. The "whitefade" sprite becomes opaque from
 * 194. At 320 the shaking stops, "EndingFinale" is broadcast, and whitefade fades back out.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class BossEndingAnim : MonoBehaviour {

	private Puppet pup;

	// Use this for initialization
	void Start () {
		Shaker shaker = GetComponentInChildren<Shaker> ();
		shaker.shake (-1, 0f, 0.1f, 5, 0.8f);
		TweenParms param = new TweenParms ();
		param.Prop ("intensityX", 2);
		param.Prop ("intensityY", 2.1f);
		param.Prop ("vibrationsPerSecond", 15);
		Tween.to(shaker, 2.88f, param, ActiveState.Play);
		pup = GetComponent<Puppet>();
		pup.WaitToDo(new System.Action(startFadeToWhite), 140);
		pup.WaitToDo(new System.Action(startFadeToWhiteScreen), 194);
		pup.WaitToDo(new System.Action(startFadeFromWhiteScreen), 320);
		pup.WaitToDo(new System.Action(() => { startRay ("ray1"); }), 80);
		pup.WaitToDo(new System.Action(() => { startRay ("ray2"); }), 120);
		pup.WaitToDo(new System.Action(() => { startRay ("ray3"); }), 147);
		pup.WaitToDo(new System.Action(() => { startRay ("ray4"); }), 160);
		pup.WaitToDo(new System.Action(() => { startRay ("ray5"); }), 186);
		pup.WaitToDo(new System.Action(() => { startRay ("ray6"); }), 205);
		pup.WaitToDo(new System.Action(() => { startRay ("ray7"); }), 217);
		pup.WaitToDo(new System.Action(() => { startRay ("ray8"); }), 232);
	}

	private void startFadeFromWhiteScreen() {
		Shaker shaker = GetComponentInChildren<Shaker> ();
		shaker.stopShake ();
		GameMaster.caller.Call ("EndingFinale");
		Transform t = transform.FindChild ("whitefade");
		// whitefade is moved out first, so the renderer loop below does not find it and it stays
		// visible while it fades out.
		t.parent = transform.parent;
		foreach (Renderer t2 in GetComponentsInChildren<Renderer>()) {
			t2.enabled = false;
		}
		TweenParms param = new TweenParms ();
		param.Prop ("color", new UnityEngine.Color(1f,1f,1f,0f)); 
		param.Ease (EaseType.EaseInCubic);
		// Only alpha changes, so the sprite fades from white to transparent.
		Tween.to(t.GetComponent<tk2dSprite>(), 0.88f, param, ActiveState.Play);
	}

	private void startFadeToWhiteScreen() {
		TweenParms param = new TweenParms ();
		param.Prop ("color", new UnityEngine.Color(1f,1f,1f,1f));
		param.Ease (EaseType.EaseInCubic);
		Tween.to(transform.FindChild ("whitefade").GetComponent<tk2dSprite>(), 2.1f, param, ActiveState.Play);
	}
	
	private void startFadeToWhite() {
		TweenParms param = new TweenParms ();
		param.Prop ("color", new UnityEngine.Color(1f,1f,1f,1f));
		param.Ease (EaseType.EaseInCubic);
		Tween.to(transform.FindChild ("Shaker/boss2").GetComponent<tk2dSprite>(), 2.1f, param, ActiveState.Play);
	}

	private void startRay(string name) {
		transform.FindChild (name).gameObject.SetActive (true);
	}
}
