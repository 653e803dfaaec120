/*
 * A page shown when a key is earned: on show it plays a sound, stops any earlier particle burst,
 * hides the swipe sprite and pushes the debrief missions page 120 units back in z. Timeline events
 * then run the text shine and the particle burst, and a "finished" event enables Confirm and shows
 * the continue button. onHide moves the debrief page back by the same 120, so show and hide must
 * stay paired. It also raises "goOnWithContinue", which MissionPageController waits for.
 */
using UnityEngine;

public class NewKeyScreen : Page {
	public bool willBeatBoss = true;
	private bool canGoOn = false;
	
	private RoundParticlesExplosion burst;
	
	public override void show (bool overrideGroup = false, bool instant = false)
	{
		AudioController.Play("save_princess_00");
		if(burst){
			burst.stop();
		}
		canGoOn = false;
		base.show (overrideGroup, instant);
		transform.FindChild("swipe").gameObject.SetActive(false);
		UI.getPage("sc_debrief_missions").transform.Translate(0,0,120);
	}
	
	public void Confirm(){
		if(canGoOn){
			UI.getPage("keyContinueButton").hide(false);
			hide(false);
			// The main menu controller is re-enabled only after a PuppetMaster delay of 30.
			PuppetMaster.WaitToDo(()=>{
				UI.getPage("sc_mainMenu").GetComponent<ControllerPage>().enable();
			},30);
		}
	}
	
	static System.Action en;
	
	
	void Start(){
		Caller caller = GetComponent<Timeline>().caller;
		caller.Listen("finished",onFinishedAnim);
		caller.Listen("ShineText",shine);
		caller.Listen("PrincessParticles",castParticles);
	}
	
	/// <summary>
	/// The burst is parented to this page and placed at a fixed local position; when willBeatBoss
	/// is set, the "beatBoss" group is shown too.
	/// </summary>
	void castParticles(){
		burst = Pooled.instantiate("starburst").GetComponent<RoundParticlesExplosion>();
		burst.transform.parent = transform;
		burst.transform.localPosition = new Vector3(679,-367,0.5f);
		burst.explode(true);
		if(willBeatBoss){
			UI.showGroup("beatBoss");
		}
	}
	
	void shine(){
		tk2dAnimatedSprite swipe = transform.FindChild("swipe").GetComponent<tk2dAnimatedSprite>();
		swipe.gameObject.SetActive(true);
		swipe.animationCompleteDelegate = onTheShineComplete;
		swipe.Play();
	}
	
	/// <summary>
	/// Hides the swipe once its animation ends, so it stays visible only during the shine.
	/// </summary>
	void onTheShineComplete(tk2dAnimatedSprite sprite, int clipId){
		sprite.gameObject.SetActive(false);
	}
	
	void onHide(){
		Master.caller.Call("goOnWithContinue");
		UI.getPage("sc_debrief_missions").transform.Translate(0,0,-120);
	}
	
	void onFinishedAnim(){
		canGoOn = true;
		UI.getPage("keyContinueButton").show(false,false);
	}
}
