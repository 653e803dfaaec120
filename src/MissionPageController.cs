/*
 * Runs the continue flow of a mission page and checks whether the mission set is complete. Awake
 * caches the optional infinite-mode and boss child pages and subscribes to two global check
 * events, one of which forces the check even while the page is inactive. The check compares
 * completed missions with 40, or 70 once the story is finished, then raises MissionsFinished the
 * first time and later AllMissionsFinished. Confirm moves through two steps: at step 1 it hides
 * the completed missions, otherwise it hides the page. If the check succeeds after completed
 * missions are hidden, the page waits for "goOnWithContinue" before it allows continuing.
 */
using UnityEngine;

public class MissionPageController : MonoBehaviour {
	private MissionPage page;
	private bool canGoOn = false;
	private int step = 0;
	private bool alreadyDidIt = false;
	
	private Page showInfinite;
	private Page showBoss;

	internal bool achievement = false;

	/// <summary>
	/// Awake, so the child pages and listeners exist before any show or check callback runs; the
	/// boss page falls back to a child named "sc_boss".
	/// </summary>
	void Awake(){
		if(transform.FindChild("showInfinite") != null){
			showInfinite = transform.FindChild("showInfinite").GetComponent<Page>();
		}
		if(transform.FindChild("boss") != null){
			showBoss = transform.FindChild("boss").GetComponent<Page>();
		} else {
			showBoss = transform.FindChild("sc_boss").GetComponent<Page>();
		}
		page = GetComponent<MissionPage>();
		Master.caller.Listen("checkIfMissionsAreDone",onMissionDoneCheck0);
		Master.caller.Listen("checkIfMissionsAreDone2",onMissionDoneCheck1);
		achievement = page.achievementPage;
	}

	void onMissionDoneCheck1(){
		onMissionDoneCheck(true);
	}

	void onMissionDoneCheck0(){
		onMissionDoneCheck(false);
	}

	/// <summary>
	/// Without forceCheck, an inactive page skips the work and returns false; the return value
	/// tells onHideCompleteFinished whether a finish event was raised.
	/// </summary>
	bool onMissionDoneCheck(bool forceCheck = false){
		if(gameObject.activeInHierarchy || forceCheck){
			int numCompleted = MissionMaster.getCompletedMissionCount();
			int total = 40;
			if(Master.stats.finishedStory){
				total = 70;
			}
			MissionMaster.setMission("completedAllMissions",numCompleted);
			// A near-complete set also counts when no mission is enabled, e.g. total 40 with 38
			// done: 38 > 37 qualifies, but 37 does not.
			if(numCompleted == total || (numCompleted > total-3 && MissionMaster.noMissionEnabled)){
				// For that near-complete case, the shortfall (40 − 38 = 2) is logged and added to
				// the missions-to-add count, both in stats and in MissionMaster.
				if(numCompleted > total-3 && MissionMaster.noMissionEnabled && numCompleted != total && !Master.stats.finishedMissions){
					Flurry.logError("problemWithMissions",MissionMaster.getMissionStats());
					Master.stats.numMissionsToAdd += total-numCompleted;
					MissionMaster.numMissionsToAdd = Master.stats.numMissionsToAdd;
				}
				// The first success only marks the missions as finished and saves;
				// AllMissionsFinished needs a later check after the story is finished.
				if(!Master.stats.finishedMissions){
					Master.caller.Call("MissionsFinished");
					Master.stats.finishedMissions = true;
					StatsCentral.save();
					return true;
				} else if(!Master.stats.finishedAllMissions || MissionMaster.getAchievement("CONQUEROR").missionStatus == MissionStatus.achievement){
					if(Master.stats.finishedStory){
						Master.caller.Call("AllMissionsFinished");
						MissionMaster.setMission("completedAllMissions",70);
						Master.stats.finishedAllMissions = true;
						StatsCentral.save();
						MissionMaster.save();
						return true;
					}
				}
			}
		}
		return false;
	}


	void onAllHighlighted(){
		UI.getPage("missionContinueButton").show(false,false);
		step = 1;
		canGoOn = true;
	}

	void onShowCompleteFinished(){
		UI.getPage("missionContinueButton").show(false,false);
		step = 2;
		canGoOn = true;
	}

	/// <summary>
	/// When nothing was finished, new missions are dealt and the page is refreshed; otherwise
	/// continuing waits for the "goOnWithContinue" event.
	/// </summary>
	void onHideCompleteFinished(){
		if(!onMissionDoneCheck()){
			MissionMaster.getNewMissions(false);
			page.renewMissions();
		}else{
			Master.caller.Listen("goOnWithContinue",onGoOn);
		}
	}

	void onGoOn(){
		UI.getPage("missionContinueButton").show(false,false);
		step = 2;
		canGoOn = true;
	}

	void onShow(bool instant = false){
		MissionMaster.caller.Call("updateTotalFinishedOnShow");
		canGoOn = false;
		// The boss page is shown only between finishing the missions and finishing the story.
		if(Master.stats.finishedMissions && !Master.stats.finishedStory){
			if(showBoss != null)
				showBoss.show(true);
		}else{
			if(showBoss)
				showBoss.hide(true);
		}
		// Achievement pages never switch to the infinite display; other pages do once progress is
		// locked after the story, and earlier hidden missions are restored.
		if(MissionMaster.progressLocked && Master.stats.finishedStory && !achievement){
			page.hideMissions();
			if(showInfinite != null){
				showInfinite.show(true);
			}
		} else if(page.missionsWereHidden){
			page.showMissions();
			if(showInfinite != null){
				showInfinite.hide(true);
			}
		}
	}

	/// <summary>
	/// Input is ignored until a callback sets canGoOn, and each step clears it again, so one press
	/// advances one step.
	/// </summary>
	public void Confirm(){
		if(canGoOn){
			if(step == 1){
				goOn();
			}else{
				goOn2();
			}
		}
	}

	void goOn2(){
		canGoOn = false;
		page.hide(false);
		UI.getPage("missionContinueButton").hide(false);
	}

	void onHide(){
		// Only debrief pages move on, picking the next debrief screen after a PuppetMaster delay
		// of 20.
		if(page.isDebrief){
			PuppetMaster.WaitToDo(FPI.instance.decideNextDebriefScreen,20);
		}
	}

	internal void goOn(){
		canGoOn = false;
		page.hideCompleted();
		UI.getPage("missionContinueButton").hide(false);
	}
}
