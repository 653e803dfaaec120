/*
 * Controls one mission stripe: its completion flash, buying (skipping) its mission for gold, and
 * its selection visuals. A purchase runs as a chain of timeline stops. buy deducts gold, disables
 * the missions page controller and plays "hide". The stop calls reShow, which deals a new mission
 * into the slot and plays "show". That stop calls unbuy, which saves, re-enables the controller
 * and asks for a mission-done check. Each handler cancels its own "timelineStop" listener so it
 * runs only once, and the buying flag blocks a second purchase mid-chain.
 */
using UnityEngine;

public class MissionStripeController : MonoBehaviour {
	private Timeline anim;
	private MissionStripe stripe;

	private bool buying = false;

	private Timeline animInside;

	/// <summary>
	/// Resting depth recorded in Start; highlight offsets from it and unhighlight returns to it.
	/// </summary>
	private float startingZ;
	
	void Start(){
		anim = GetComponent<Timeline>();
		animInside = transform.FindChild("shop_item_symb").GetComponent<Timeline>();
		stripe = GetComponent<MissionStripe>();
		MissionItem_button onShelf = GetComponentInChildren<MissionItem_button>();
		if(onShelf != null)
			onShelf.init(this);
		Master.caller.Listen("checkCanBeBought",canBeBought);
		setFlashVisible(false);
		startingZ = transform.localPosition.z;
	}

	/// <summary>
	/// Reports the "quests" shop section only if the stripe is affordable, not all missions are
	/// finished and progress is not locked.
	/// </summary>
	void canBeBought(){
		if(stripe.canBeBought(Master.stats.golds) && !Master.stats.finishedAllMissions && !MissionMaster.progressLocked){
			Shop.sectionCanBeBought("quests");
		}
	}

	void onUnavailable(){
		anim.Stop(0);
	}

	/// <summary>
	/// Toggles the flash renderer together with every sprite under the glow child.
	/// </summary>
	void setFlashVisible(bool val){
		transform.FindChild("flash").renderer.enabled = val;
		tk2dSprite[] sprites = transform.FindChild("missionGlow").GetComponentsInChildren<tk2dSprite>();
		foreach(tk2dSprite spr in sprites){
			spr.renderer.enabled = val;
		}
	}
	
	/// <summary>
	/// The reward is added to gold immediately, while the flash stays on until the "cleared"
	/// timeline stops and nextMove hides it.
	/// </summary>
	void highlightOnCleared(){
		setFlashVisible(true);
		anim.caller.Listen("timelineStop",nextMove);
		anim.Play("cleared");
		Master.stats.golds += stripe.infos.mission.reward;
		MissionMaster.caller.Call("updateTotalFinished");
		AudioController.Play("complete_mission_00");
	}

	public void buy(){
		// The buying flag makes repeated selects during the hide/show chain do nothing.
		if(stripe.canBeBought(Master.stats.golds) && !buying){
			Flurry.addParam("mission",stripe.infos.mission.id);
			Flurry.logEvent("buy_mission");

			AudioController.Play("ingame_loot_02");
			UI.getPage("sc_missions").GetComponent<ControllerPage>().disable();
			// The cost deducted is the mission's skipFor, and the mission is then marked finished
			// before the totals update.
			Master.stats.golds -= stripe.infos.mission.skipFor;
			stripe.buy();
			stripe.infos.mission.missionStatus = MissionStatus.finished;
			MissionMaster.caller.Call("buyingAMission");
			buying = true;
			MissionMaster.caller.Call("updateTotalFinished");
			anim.caller.Listen("timelineStop",reShow);
			hide();
			UI.getPage("sc_missions").GetComponent<MissionPage>().instantUpdate();
			Shop.checkIfSomethingCanBeBought();
		}
	}

	void reShow(){
		AudioController.Play("screen_swap_00");
		anim.caller.CancelListen("timelineStop",reShow);
		// A new mission is dealt into the same slot before the stripe refreshes and plays its show
		// animation.
		MissionMaster.giveMission(stripe.slot);
		stripe.update();
		anim.caller.Listen("timelineStop",unbuy);
		anim.Play("show");
		UI.getPage("sc_missions").GetComponent<ControllerPage>().checkIfSelectedButtonIsAvailable();
	}
	
	void nextMove(){
		setFlashVisible(false);
		anim.caller.CancelListen("timelineStop",nextMove);
		stripe.finishHighlight();
	}

	void hide(){
		anim.Play("hide");
	}

	/// <summary>
	/// Persists both mission and stats only after the whole chain has finished, then re-enables
	/// input.
	/// </summary>
	void unbuy(){
		anim.caller.CancelListen("timelineStop",unbuy);
		MissionMaster.save();
		StatsCentral.save();
		buying = false;
		UI.getPage("sc_missions").GetComponent<ControllerPage>().enable();
		Master.caller.Call("checkIfMissionsAreDone");
		setFlashVisible(false);
	}

	void showNoMission(){
		if(buying){
			MissionMaster.caller.Call("buyingAMissionFinished");
			buying = false;
		}
	}

	public void highlight(){
		anim.Play("select");
		animInside.Play("select");
		Vector3 pos = transform.localPosition;
		// The offset is −5 from the resting depth; the instant variants below set the same depth
		// but stop the opposite clip instead of playing one.
		pos.z = startingZ-5;
		transform.localPosition = pos;
	}
	public void highlightInstant(){
		anim.Stop("unselect");
		animInside.Stop("unselect");
		Vector3 pos = transform.localPosition;
		pos.z = startingZ-5;
		transform.localPosition = pos;
	}
	public void unhighlight(){
		anim.Play("unselect");
		animInside.Play("unselect");
		Vector3 pos = transform.localPosition;
		pos.z = startingZ;
		transform.localPosition = pos;
	}
	public void unhighlightInstant(){
		anim.Stop("select");
		animInside.Stop("select");
		Vector3 pos = transform.localPosition;
		pos.z = startingZ;
		transform.localPosition = pos;
	}

	/// <summary>
	/// Selecting a stripe always attempts a purchase.
	/// </summary>
	public void select(){
		buy();
	}
	void show(){
		anim.Play("show");
		if(buying){
			MissionMaster.caller.Call("buyingAMissionFinished");
			buying = false;
		}
	}
}
