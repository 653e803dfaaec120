/*
 * Runs the game's menus and screen flow through one shared instance. At startup it registers music
 * groups, missions and achievements, listens for broadcast events such as purchases and boss
 * kills, and moves between title, shop, gameplay, movies and the debrief shown after a run. Most
 * screen changes go through transitTo, which hands a callback to the Transition page, or through
 * delays queued with PuppetMaster.WaitToDo. After a run, showDied fills the texts and
 * decideNextDebriefScreen picks the princess, mission or normal debrief. normalDebrief and
 * beginDebriefCount then animate distance and gold, and endDebrief stores the bests and saves. The
 * static fields runDistance, goldGiven, goldGiven2 and lastFloor are read here but never assigned
 * in this class.
 */
using Holoville.HOTween;
using System.Collections.Generic;
using System;
using Holoville.HOTween.Core;
using UnityEngine;

public class FPI{
	/// <summary>
	/// Shared instance; some methods in this class also go through FPI.instance (quitMaybe,
	/// finishedStory) rather than this.
	/// </summary>
	public static FPI instance = new FPI();
	
	/// <summary>
	/// Found in init; transitTo writes to it, so init must run before any screen change goes
	/// through transitTo.
	/// </summary>
	private Transition transit;
	
	/// <summary>
	/// Gold total that the debrief count starts from; normalDebrief recomputes it, and updateDist
	/// adds the shown distance to it.
	/// </summary>
	public static int beginGameGold;
	/// <summary>
	/// The run's score is always goldGiven + goldGiven2 + runDistance, both in showDied and in
	/// endDebrief.
	/// </summary>
	public static int runDistance;
	public static int goldGiven;
	public static int goldGiven2;
	/// <summary>
	/// Builds up goldDiff on each normal debrief; endDebrief writes it into the saved gold total.
	/// </summary>
	public static int endGameGold;
	/// <summary>
	/// While lastLastFloor is below lastFloor, debriefs reveal princesses one floor at a time until
	/// lastLastFloor catches up.
	/// </summary>
	public static int lastFloor;
	/// <summary>
	/// Set in showDied when timing is enabled and the boss was finished; seeScores uses it to pick
	/// the times board over the score board, and endDebrief clears it.
	/// </summary>
	public static bool showTime;
	public static int lastLastFloor;
	/// <summary>
	/// True while the princess reveal animation runs; restartGO ignores presses during that time.
	/// </summary>
	private bool showingPrincesses;
	public static bool missionCleaned;
	/// <summary>
	/// Gold earned outside the debrief count, measured as current gold minus beginGameGold in
	/// normalDebrief.
	/// </summary>
	private int goldDiff;
	
	/// <summary>
	/// Looks up the Transition page and hides the Game Center shop item; the UI pages must already
	/// exist.
	/// </summary>
	public void init(){
		transit = (Transition)UI.getPage("Transition");
		UI.getItem("GameCenter_shop").SetActive(false);
	}
	
	/// <summary>
	/// Runs the startup sequence. Listeners are registered before beginMissions, and checkMissions
	/// is queued with a delay of 5 so the mission system and sliders are set up before saved
	/// settings are applied. Both lastShownPage fields start on the armory and shop pages, so the
	/// first slide has a page to move out.
	/// </summary>
	public void begin(){
		new OuyaShop();
		AudioController.assoc.Add("Title",0);
		AudioController.assoc.Add("Shop",0);
		AudioController.assoc.Add("Level 1 Calm",1);
		AudioController.assoc.Add("Level 1 Normal",1);
		AudioController.assoc.Add("Level 2 Calm",2);
		AudioController.assoc.Add("Level 2 Normal",2);
		UI.getPage("sc_title").show(false,false);
		buyContext = "splash";
		UI.getPage("sc_blackFade").show(true,true);
		Master.caller.Call("transit");
		Master.caller.Listen("MissionsFinished",showHaveKey);
		Master.caller.Listen("purchaseCancelled",onCancelled);
		Master.caller.Listen("AllMissionsFinished",allMissionsFinished);
		Master.caller.Listen("BossKilled",onBossKilled);
		Master.caller.Listen("BoughtGame",onGameBought);
		Master.caller.Listen("alreadyBought",onGameBoughtAlready);
		
		beginMissions();
		PuppetMaster.WaitToDo(checkMissions,5);
		lastShownPage = UI.getPage("armory").GetComponent<Tween2PhasesPageAddon>();
		lastShownPage2 = UI.getPage("sc_shop").GetComponent<Tween2PhasesPageAddon>();
		PuppetMaster.SetUpdate(updateG,"updateG");
		PuppetMaster.gameState = ActiveState.Interface;
	}
	
	/// <summary>
	/// Registered with PuppetMaster as the "updateG" update callback; its body is empty.
	/// </summary>
	private void updateG(){
	}
	
	private void onCancelled(){
		Flurry.logEvent("purchase_cancelled");
	}
	
	/// <summary>
	/// Sets both the live translator language and the saved one, then highlights the matching
	/// button; the other language handlers follow the same steps.
	/// </summary>
	public void englishLanguage(UI bt){
		Translator.language = Language.english;
		Master.stats.language = Language.english;
		selectLang("bt_english");
	}
	
	/// <summary>
	/// Clears the highlight on all six language buttons, then sets it on the one named by str.
	/// </summary>
	private void selectLang(string str){
		UI.getItem("bt_french").GetComponent<MainMenuButtonSelect>().selectedForLang = false;
		UI.getItem("bt_german").GetComponent<MainMenuButtonSelect>().selectedForLang = false;
		UI.getItem("bt_italian").GetComponent<MainMenuButtonSelect>().selectedForLang = false;
		UI.getItem("bt_english").GetComponent<MainMenuButtonSelect>().selectedForLang = false;
		UI.getItem("bt_spanish").GetComponent<MainMenuButtonSelect>().selectedForLang = false;
		UI.getItem("bt_portuguese").GetComponent<MainMenuButtonSelect>().selectedForLang = false;
		UI.getItem(str).GetComponent<MainMenuButtonSelect>().selectedForLang = true;
	}
	
	public void frenchLanguage(UI bt){
		Translator.language = Language.french;
		Master.stats.language = Language.french;
		selectLang("bt_french");
	}
	
	public void germanLanguage(UI bt){
		Translator.language = Language.german;
		Master.stats.language = Language.german;
		selectLang("bt_german");
	}
	
	public void italianLanguage(UI bt){
		Translator.language = Language.italian;
		Master.stats.language = Language.italian;
		selectLang("bt_italian");
	}
	
	public void spanishLanguage(UI bt){
		Translator.language = Language.spanish;
		Master.stats.language = Language.spanish;
		selectLang("bt_spanish");
	}
	
	public void portugueseLanguage(UI bt){
		Translator.language = Language.portuguese;
		Master.stats.language = Language.portuguese;
		selectLang("bt_portuguese");
	}
	
	/// <summary>
	/// Saves stats on close. The dark background stays up when the game is paused, because onPause
	/// showed it for the pause screen. A language change is logged by comparing against the value
	/// captured in showVolumeControl.
	/// </summary>
	public void closeSoundControls(UI page){
		UI.getPage("sc_sounds").hide();
		StatsCentral.save();
		if(!GameMaster.paused){
			hideDarkBG();
		}
		if(lastLanguage != Master.stats.language){
			Flurry.addParam("from",lastLanguage.ToString());
			Flurry.addParam("to",Master.stats.language.ToString());
			Flurry.addParam("num_died",Master.stats.numdied.ToString());
			Flurry.logEvent("change_language");
		}
		UI.enableAllButtons();
	}
	
	/// <summary>
	/// Language at the moment the sound page opened; closeSoundControls compares against it to
	/// detect a change.
	/// </summary>
	Language lastLanguage;

	/// <summary>
	/// Snapshots the language, opens the settings page over a dark background and leaves enabled
	/// only the buttons tagged "settings" until closeSoundControls re-enables all.
	/// </summary>
	public void showVolumeControl(UI bt){
		lastLanguage = Master.stats.language;
		UI.getPage("sc_sounds").show(false,false);
		showDarkBG();
		UI.disableAllButtonsButTag("settings");
	}
	
	/// <summary>
	/// Applies the slider value at once, stores it for the next launch and plays a sample effect at
	/// the new level.
	/// </summary>
	public void changeSFXVolume(Slider slider){
		AudioController.SetCategoryVolume("SFX",slider.percent,0);
		Master.stats.sfxPercent = slider.percent;
		AudioController.Play("enemy_projectile");
	}
	
	/// <summary>
	/// Moves the music slider down by 0.1 of its percent; the three arrow handlers below do the
	/// same for the other slider and direction.
	/// </summary>
	public void BGM_left(UI bt){
		UI.getItem("bgm slider").GetComponent<Slider>().changeValue(UI.getItem("bgm slider").GetComponent<Slider>().percent-0.1f,false);
	}
	
	public void SFX_left(UI bt){
		UI.getItem("sfx slider").GetComponent<Slider>().changeValue(UI.getItem("sfx slider").GetComponent<Slider>().percent-0.1f,false);
	}
	
	public void BGM_right(UI bt){
		UI.getItem("bgm slider").GetComponent<Slider>().changeValue(UI.getItem("bgm slider").GetComponent<Slider>().percent+0.1f,false);
	}
	
	public void SFX_right(UI bt){
		UI.getItem("sfx slider").GetComponent<Slider>().changeValue(UI.getItem("sfx slider").GetComponent<Slider>().percent+0.1f,false);
	}
	
	/// <summary>
	/// Applies and stores the music volume; checkMissions reapplies the stored value at startup.
	/// </summary>
	public void changeBGMVolume(Slider slider){
		AudioController.SetCategoryVolume("MasterMusic",slider.percent,0f);
		Master.stats.bgmPercent = slider.percent;
	}

	/// <summary>
	/// Reached through the "alreadyBought" event and directly from onGameBought.
	/// </summary>
	private void onGameBoughtAlready(){
		Master.stats.unlockedGame = true;
	}
	
	/// <summary>
	/// Completes a purchase. It closes the unlock popup, shows the thank-you page, marks the game
	/// unlocked and saves. buyContext records where the purchase began ("splash", "popup" or
	/// "shop") for the logged event.
	/// </summary>
	private void onGameBought(){
		showDarkBG();
		BaseParticle.particleCam = GameObject.Find("UI Camera").GetComponent<Camera>();
		UI.getPage("sc_kitten").show(false,false);
		UI.getPage("unlockContinueButton").hide();
		UI.getPage("pop_unlock").hide();
		onGameBoughtAlready();
		StatsCentral.save();
		Flurry.addParam("context",buyContext);
		Flurry.logEvent("bought_game");
	}
	
	/// <summary>
	/// If the game is already unlocked, only the thank-you page is shown; otherwise the unlock
	/// popup closes and the store purchase request starts.
	/// </summary>
	public void tryToBuyGame(UI page=null){
		if(Master.stats.unlockedGame){
			BaseParticle.particleCam = GameObject.Find("UI Camera").GetComponent<Camera>();
			showDarkBG();
			UI.getPage("sc_kitten").show(false,false);
		}else{
			UI.getPage("unlockContinueButton").hide();
			UI.getPage("pop_unlock").hide();
			OuyaShop.askForBuy();
			hideDarkBG();
		}
	}
	
	/// <summary>
	/// The first time (unlockedGame2 still false), controller input is frozen and hideKitten2 runs
	/// after a delay of 30. The flag is set and saved afterwards, so this path runs once.
	/// </summary>
	public void hideKitten(UI page){
		hideDarkBG();
		UI.getPage("sc_kitten").hide();
		if(!Master.stats.unlockedGame2){
			ControllerInterface.freeze();
			PuppetMaster.WaitToDo(hideKitten2,30);
			hideDarkBG();
		}

		Master.stats.unlockedGame2 = true;
		StatsCentral.save();
	}
	
	/// <summary>
	/// Broadcasts "BoughtGame2" and gives controller input back after the freeze set in hideKitten.
	/// </summary>
	private void hideKitten2(){
		BaseParticle.particleCam = GameObject.Find("UI Camera").GetComponent<Camera>();
		Master.caller.Call("BoughtGame2");
		ControllerInterface.unFreeze();
	}
	
	/// <summary>
	/// Delayed startup step. It checks purchase state, applies saved volumes to the mixer and both
	/// sliders, starts the title music and restores the language. A saved language invokes the
	/// button named "bt_" plus the enum name, e.g. Language.german invokes "bt_german", which runs
	/// germanLanguage. With no saved language, the system language picks the handler, and English
	/// is the fallback.
	/// </summary>
	private void checkMissions(){
		ControllerChecker.start();
		if(Master.stats.finishedMissions&&!Master.stats.finishedStory){
			UI.showGroup("beatBoss");
		}
		if(Master.stats.unlockedGame){
			Master.caller.Call("alreadyBought");
		}else{
			OuyaShop.isGamePurchased();
		}
		
		AudioController.SetCategoryVolume("SFX",Master.stats.sfxPercent,0);
		AudioController.SetCategoryVolume("MasterMusic",Master.stats.bgmPercent,0);
		UI.getItem("bgm slider").GetComponent<Slider>().changeValue(Master.stats.bgmPercent,true);
		UI.getItem("sfx slider").GetComponent<Slider>().changeValue(Master.stats.sfxPercent,true);
		AudioController.PlayMusic("Title");
		// The sound page is switched on only while the language buttons on it are selected, then
		// switched off again.
		UI.getPage("sc_sounds").gameObject.SetActive(true);
		if(Master.stats.language != Language.undefined){
			UI.getItem("bt_"+Master.stats.language).GetComponent<Button>().invoke();
		}else{
			switch(Application.systemLanguage.ToString().ToLower()) {
			case "french":      frenchLanguage(null);  break;
			case "spanish":     spanishLanguage(null);  break;
			case "portuguese":   portugueseLanguage(null);  break;
			case "german":      germanLanguage(null);  break;
			case "italian":     italianLanguage(null);  break;
			case "english":
			default: englishLanguage(null); break;
			}	
		}
		UI.getPage("sc_sounds").gameObject.SetActive(false);
		MissionMaster.numMissionsToAdd = Master.stats.numMissionsToAdd;
		Master.stats.unlockedGame = true;
		Master.stats.unlockedGame2 = true;
		// After a further delay of 5, the black fade from begin is lifted.
		PuppetMaster.WaitToDo(showUnlockMaybe,5);
	}
	
	/// <summary>
	/// Page that slides out when transitInShop shows the next shop tab.
	/// </summary>
	Tween2PhasesPageAddon lastShownPage;
	/// <summary>
	/// Page that slides out when transitInMenu shows the next menu page.
	/// </summary>
	Tween2PhasesPageAddon lastShownPage2;
	
	/// <summary>
	/// Removes the fade shown during startup and asks ShopItem to check whether everything has been
	/// bought.
	/// </summary>
	private void showUnlockMaybe(){
		UI.getPage("sc_blackFade").hide();
		ShopItem.checkForAllBought();
	}
	
	private void onBossKilled(){
		UI.hideGroup("beatBoss");
	}
	
	/// <summary>
	/// Label attached to the purchase event; set to "splash" in begin, "popup" in showUnlock and
	/// "shop" in gotoShop2 and hideUnlock.
	/// </summary>
	string buyContext;
	
	/// <summary>
	/// Builds every mission and achievement in order, then starts the mission system and listens
	/// for completions. The price tiers run from 250 to 10000. Missions are constructed without
	/// being stored in this method, so MissionMaster.startMissions must come after all of them.
	/// </summary>
	private void beginMissions(){
		int priceA = 250;
		int priceB = 750;
		int priceC = 1500;
		int priceD = 3000;
		int priceE = 6500;
		int priceII = 10000;

		// Each row gives a mission's positional values and a price tier, then chains optional
		// settings. The Key names line up with the names passed to MissionMaster.unlock in
		// showKilledBoss and unlockNewFeature.
		new MissionVO("monsters","swordKill",0,"m_monsters_0",75,priceA);
		new MissionVO("monsters","swordKill",1,"m_monsters_1",25,priceB).ResetTrigger("hurt");
		new MissionVO("monsters","swordKill",2,"m_monsters_2",250,priceC);
		new MissionVO("monsters","swordKill",3,"m_monsters_3",50,priceD);
		new MissionVO("monsters","swordKill",4,"m_monsters_4",750,priceE).Key("infinite");
		new MissionVO("monsters","swordKill",5,"m_monsters_5",75,priceII).ResetTrigger("hurt").Key("infinite");
		
		// Missions with MissionCheck supply a function taking a MissionSlot and returning whether
		// the goal is met; GoalParam1 sets the limit that checkHeightBeforeTime compares its call
		// counter against.
		new MissionVO("distance","update",0,"m_distance_0",500,priceA).ResetTrigger("endGameSession").Pic("noFallDistance").MissionCheck(FPM.checkHeight);
		new MissionVO("distance","update",1,"m_distance_1",1000,priceB).MissionCheck(FPM.checkHeightBeforeTime).ResetTrigger("endGameSession").GoalParam1(2400);
		new MissionVO("distance","update",2,"m_distance_2",3500,priceC).MissionCheck(FPM.checkHeightBeforeTime).ResetTrigger("endGameSession").GoalParam1(3000);
		new MissionVO("distance","update",3,"m_distance_3",7500,priceD).MissionCheck(FPM.checkHeightBeforeTime).ResetTrigger("endGameSession").GoalParam1(4500);
		new MissionVO("distance","update",4,"m_distance_4",10000,priceE).MissionCheck(FPM.checkHeightBeforeTime).ResetTrigger("endGameSession").GoalParam1(3600).Key("infinite");
		new MissionVO("distance","update",5,"m_distance_5",20000,priceII).MissionCheck(FPM.checkHeightBeforeTime).ResetTrigger("endGameSession").GoalParam1(5400).Key("infinite");

		new MissionVO("speed","update",2,"m_speed_2",225,priceC).MissionCheck(FPM.checkSpeed);
		new MissionVO("speed","update",3,"m_speed_3",425,priceD).MissionCheck(FPM.checkSpeed);
		new MissionVO("speed","update",4,"m_speed_4",800,priceE).MissionCheck(FPM.checkSpeed).Key("infinite");
		new MissionVO("speed","update",5,"m_speed_5",1200,priceII).MissionCheck(FPM.checkSpeed).Key("infinite");
		
		new MissionVO("potion","potion",1,"m_potion_1",5,priceB);
		new MissionVO("potion","potionKill",2,"m_potion_2",25,priceC).ResetTrigger("endGameSession");
		new MissionVO("potion","potionKill",3,"m_potion_3",125,priceD);
		new MissionVO("potion","potion",4,"m_potion_4",3,priceE).ResetTrigger("endGameSession").Key("infinite");
		new MissionVO("potion","potionKill",5,"m_potion_5",50,priceII).ResetTrigger("endGameSession").Key("infinite");

		new MissionVO("horn","horn",2,"m_horn_2",3,priceC).Pic("hornLv1").Key("horns");
		new MissionVO("hornCritter","kingCritterKill",3,"m_hornCritter_3",2,priceD).Pic("hornLv3").ResetTrigger("kingGone").Key("horns");
		new MissionVO("hornRibble","kingRibbleKill",3,"m_hornRibble_4",2,priceE).Pic("hornLv2").ResetTrigger("kingGone").Key("horns");
		new MissionVO("hornTryoshka","kingTryoshkaKill",4,"m_hornTryoshka_4",15,priceE).Pic("hornLv1").ResetTrigger("kingGone").Key("infinite");
		new MissionVO("hornCritter","kingCritterKill",4,"m_hornCritter_4",3,priceE).Pic("hornLv3").ResetTrigger("kingGone").Key("infinite");

		new MissionVO("item","item",1,"m_item_1",15,priceB);
		new MissionVO("item","item",2,"m_item_2",8,priceC).ResetTrigger("endGameSession");
		new MissionVO("item","item",3,"m_item_3",35,priceD);
		new MissionVO("item","item",4,"m_item_4",50,priceE).Key("infinite");
		new MissionVO("item","item",5,"m_item_5",35,priceII).ResetTrigger("endGameSession").Key("infinite");
		
		new MissionVO("launch","perfectLaunch",0,"m_launch_0",1,priceA);
		new MissionVO("launch","perfectLaunch",1,"m_launch_1",2,priceB);
		new MissionVO("launch","perfectLaunch",2,"m_launch_2",2,priceC).ResetTrigger("failPerfectLaunch");
		new MissionVO("launch","perfectLaunch",3,"m_launch_3",4,priceD).Key("infinite");
		new MissionVO("launch","perfectLaunch",4,"m_launch_4",5,priceE).Key("infinite");
		new MissionVO("launch","perfectLaunch",5,"m_launch_5",3,priceII).ResetTrigger("failPerfectLaunch").Key("infinite");
		
		new MissionVO("gold","update",0,"m_gold_0",1500,priceA).MissionCheck(FPM.checkGold);
		new MissionVO("gold","update",1,"m_gold_1",2500,priceB).ResetTrigger("endGameSession").MissionCheck(FPM.checkGold);
		new MissionVO("gold","update",2,"m_gold_2",25000,priceC).MissionCheck(FPM.checkGold);
		new MissionVO("gold","update",3,"m_gold_3",20000,priceD).ResetTrigger("endGameSession").MissionCheck(FPM.checkGold);
		new MissionVO("gold","update",4,"m_gold_4",100000,priceE).Key("infinite").MissionCheck(FPM.checkGold);
		new MissionVO("gold","update",5,"m_gold_5",75000,priceII).ResetTrigger("endGameSession").Key("infinite").MissionCheck(FPM.checkGold);

		new MissionVO("noFallDistance","update",1,"m_noFallDistance_1",1000,priceB).MissionCheck(FPM.checkHeightWhereIFell).ResetTrigger("fellDown");
		new MissionVO("noFallDistance","update",2,"m_noFallDistance_2",2250,priceC).MissionCheck(FPM.checkHeightWhereIFell).ResetTrigger("fellDown");
		new MissionVO("noFallDistance","update",3,"m_noFallDistance_3",5250,priceD).MissionCheck(FPM.checkHeightWhereIFell).ResetTrigger("fellDown");
		new MissionVO("noFallDistance","update",4,"m_noFallDistance_4",7500,priceE).MissionCheck(FPM.checkHeightWhereIFell).ResetTrigger("fellDown").Key("infinite");
		new MissionVO("noFallDistance","update",5,"m_noFallDistance_5",15000,priceII).MissionCheck(FPM.checkHeightWhereIFell).ResetTrigger("fellDown").Key("infinite");
		
		new MissionVO("speedBonus","combo",0,"m_speedBonus_0",3,priceA);
		new MissionVO("speedBonus","speedBonusGenerated",2,"m_speedBonus_2",180,priceC).Pic("speedBonus2").ResetTrigger("endGameSession");
		new MissionVO("speedBonus","speedBonusGenerated",3,"m_speedBonus_3",1000,priceD).Pic("speedBonus2");
		new MissionVO("speedBonus","speedBonusGenerated",4,"m_speedBonus_4",500,priceE).Pic("speedBonus2").ResetTrigger("endGameSession").Key("infinite");
		new MissionVO("speedBonus","speedBonusGenerated",5,"m_speedBonus_5",1500,priceII).Pic("speedBonus2").Key("infinite");
		
		new MissionVO("bomb","bombKill",1,"m_bomb_1",10,priceB).Key("bombs");
		new MissionVO("bomb","bombKill",2,"m_bomb_2",7,priceC).Key("bombs").ResetTrigger("endGameSession");
		new MissionVO("bomb","bombKill",3,"m_bomb_3",30,priceD).Key("bombs");
		new MissionVO("bomb","bombKill",4,"m_bomb_4",25,priceE).Key("infinite");
		new MissionVO("bomb","bombKill",5,"m_bomb_5",15,priceII).Key("infinite").ResetTrigger("endGameSession");
		
		new MissionVO("goodie","goodie",2,"m_goodie_2",3,priceC).Key("goodies");
		new MissionVO("goodie","goodie",3,"m_goodie_3",2,priceD).Key("goodies").ResetTrigger("endGameSession");
		new MissionVO("goodie","goodie",4,"m_goodie_4",8,priceE).Key("infinite");
		new MissionVO("goodie","goodie",5,"m_goodie_5",3,priceII).Key("infinite").ResetTrigger("endGameSession");
		
		new MissionVO("ceiling","ceiling",3,"m_ceiling_3",2,priceD).ResetTrigger("endGameSession").Key("infinite");
		new MissionVO("ceiling","ceiling",4,"m_ceiling_4",10,priceE).Key("infinite");
		new MissionVO("ceiling","ceiling",5,"m_ceiling_5",3,priceII).Key("infinite").ResetTrigger("endGameSession");
		
		new MissionVO("survival","update",1,"m_survival_1",1500,priceB).MissionCheck(FPM.checkDash).ResetTrigger("dash");
		new MissionVO("survival","noDashKill",2,"m_survival_2",10,priceC);
		new MissionVO("survival","update",3,"m_survival_3",2100,priceD).MissionCheck(FPM.checkDash).ResetTrigger("dash");
		new MissionVO("survival","noDashKill",4,"m_survival_4",10,priceE).Key("infinite");
		new MissionVO("survival","update",5,"m_survival_5",1800,priceII).MissionCheck(FPM.checkDash).ResetTrigger("dash").Key("infinite");

		// Achievement titles must match the strings passed to SteamShell.linkAchievement and
		// setAchievementProgress exactly.
		new AchievementVO("VANQUISHER OF EVIL","achievement_desc_01","killedBoss","boss",1);
		new AchievementVO("BOMBALICIOUS!","achievement_desc_02","bombKill2","bomb",15).ResetTrigger("bombEnd");
		new AchievementVO("CONQUEROR","achievement_desc_03","completedAllMissions","mission_flag",70);
		new AchievementVO("KNIGHT OF THE ROUND TABLE","achievement_desc_04","allBought","knight_round_table",55);
		new AchievementVO("FASTER THAN THE SPEED OF LIGHT","achievement_desc_05","killedBoss","faster_speed_light",1).MissionCheck(FPM.checkTimeBossKill).GoalParam1(12600);
		new AchievementVO("SKY'S THE LIMIT","achievement_desc_06","update","sky_limit",100000).MissionCheck(FPM.checkHeight);

		// Links each achievement title to a SteamShell achievement id and, where given, a stat id
		// with values; "null" is passed as the stat name when there is no stat.
		SteamShell.linkAchievement("VANQUISHER OF EVIL","kt_steam_VANQUISHER OF EVIL","null");
		SteamShell.linkAchievement("BOMBALICIOUS!","kt_steam_BOMBALICIOUS","kt_steam_bombkill");
		SteamShell.linkAchievement("CONQUEROR","kt_steam_CONQUEROR","kt_steam_quests",new int[]{40,67});
		SteamShell.linkAchievement("KNIGHT OF THE ROUND TABLE","kt_steam_KNIGHT OF THE ROUND TABLE","kt_steam_bought",new int[]{5,50});
		SteamShell.linkAchievement("FASTER THAN THE SPEED OF LIGHT","kt_steam_FASTER THAN LIGHT","null");
		SteamShell.linkAchievement("SKY'S THE LIMIT","kt_steam_SKYS THE LIMIT","kt_steam_bestdistance",new int[]{24998});

		// The completion listeners are registered only after MissionMaster.startMissions.
		SteamShell.BeginGameCenter();
		MissionFinishedGauge.setMax(40);
		MissionMaster.startMissions();
		
		MissionMaster.caller.Listen("accomplished",onMissionAccomplished);
		MissionMaster.caller.Listen("accomplishedAchievement",onAchievementAccomplished);
	}
	
	/// <summary>
	/// p is the achievement's index as text, so int.Parse throws if it is not a number. Progress is
	/// saved only when GameMaster.helper is null, that is, when no gameplay helper exists.
	/// </summary>
	private void onAchievementAccomplished(string p){
		AchievementVO vo = (AchievementVO)MissionMaster.achievements[int.Parse(p)].mission;
		MissionPopup.showPopup(vo.pic,vo.description,true,vo.title);
		if(GameMaster.helper == null){
			MissionMaster.save();
		}
		Flurry.logEvent(vo.title);
	}
	
	/// <summary>
	/// p is a slot index as text; the finished mission's picture and description are shown in a
	/// popup.
	/// </summary>
	private void onMissionAccomplished(string p){
		MissionVO vo = MissionMaster.slots[int.Parse(p)].mission;
		MissionPopup.showPopup(vo.pic,vo.description);
	}
	
	/// <summary>
	/// Once every mission is finished, a second missions page is shown. transitInMenu runs before
	/// show so the slide positions are set before the page animates in.
	/// </summary>
	public void showQuests(UI bt){
		if(Master.stats.finishedAllMissions){
			transitInMenu(UI.getPage("sc_missions2"));
			UI.getPage("sc_missions2").show(false,false);
		}else{
			transitInMenu(UI.getPage("sc_missions"));
			UI.getPage("sc_missions").show(false,false);
		}
	}
	
	/// <summary>
	/// Writes the current distance as progress on every call and reports success once it reaches
	/// the goal.
	/// </summary>
	public bool checkHeight(MissionSlot mission){
		mission.mission.advancement = (int)GameMaster.helper.currentDist;
		return mission.mission.advancement>= mission.mission.goal;
	}
	
	/// <summary>
	/// Also counts calls in advParam1 with a postfix compare. With GoalParam1 2400, the call that
	/// finds the counter at 2400 disables the mission and leaves the counter at 2401. The return
	/// value still reports only whether the distance goal is met.
	/// </summary>
	public bool checkHeightBeforeTime(MissionSlot mission){
		mission.mission.advancement = (int)GameMaster.helper.currentDist;
		if(mission.mission.advParam1++>=mission.mission.goalParam1){
			mission.disableMission();
			
		}
		return mission.mission.advancement>= mission.mission.goal;
	}
		
	/// <summary>
	/// Hides the page that contains the pressed button.
	/// </summary>
	public void hideParent(UI bt){
		UI.getParent(bt.gameObject).hide();
	}
	
	public void hideParent2(UI bt){
		UI.getParent(bt.gameObject).hide();
		hideDarkBG();
	}
	
	/// <summary>
	/// Story mode run; after the story has been finished, mission progress is locked during it.
	/// </summary>
	public void beginGameplay(UI bt){
		Global.infiniteMode = false;
		if(Master.stats.finishedStory){
			MissionMaster.progressLocked = true;
		}
		commonBeginGameplay();
	}
	
	/// <summary>
	/// Hides the menus and tells gameplay to pre-initialise. It then tweens the gameplay camera for
	/// 1.8 s down to y -768, and beginGameplayForReal runs when the tween completes. showMainMenu3
	/// later moves the camera back to y -27.
	/// </summary>
	private void commonBeginGameplay(){
		UI.getPage("sc_mainMainMenu").hide(false);
		UI.getPage("GameCenter_generic").hide(false);
		Transform t = GameObject.Find("gameplayCam").transform;
		GameMaster.caller.Call("initializeGameplay0");
		HOTween.To(t,1.8f,new TweenParms().Prop("localPosition",new Vector3(0,-768,-305)).Ease(EaseType.EaseInOutQuad).OnComplete(beginGameplayForReal));
		AudioController.SetCategoryVolume("Music",0.7f,1f);
		AudioController.PlayMusic("Shop");
	}
	
	/// <summary>
	/// Second initialisation step; pausing becomes possible only from here.
	/// </summary>
	private void beginGameplayForReal(){
		GameMaster.caller.Call("initializeGameplay");
		GameMaster.canPause = true;
	}
	
	/// <summary>
	/// Infinite mode never locks mission progress.
	/// </summary>
	public void beginGameplayInfinite(UI bt){
		Global.infiniteMode = true;
		MissionMaster.progressLocked = false;
		commonBeginGameplay();
	}
	
	/// <summary>
	/// Pausing is switched off before the transition back to the menu.
	/// </summary>
	public void showMainMenu(UI bt){
		GameMaster.canPause = false;
		transitTo(showMainMenu2);
	}
	
	/// <summary>
	/// Does nothing in controller mode.
	/// </summary>
	public void showMainMenuP(UI bt){
		if(!ControllerChecker.controllerMode){
			transitTo(showMainMenu2);
		}
	}
	
	/// <summary>
	/// Returns to the menu music and enables the infinite button only after the story is finished.
	/// On a first launch the title is hidden and the intro starts after a delay of 20 instead of
	/// showing the menu. The gameplay scene is restarted behind the menu, and the camera is reset
	/// one tick later in showMainMenu3.
	/// </summary>
	public void showMainMenu2(){
		AudioController.SetCategoryVolume("Music",1f,0f);
		AudioController.PlayMusic("Title");
		UI.getItem("bt_infinite").GetComponent<Button>().available = Master.stats.finishedStory;
		if(Master.stats.alreadyPlayed){
			UI.getPage("sc_mainMainMenu").show(false,false);
			if(Master.stats.showArrows){
				UI.getPage("arrowsForInfinite").show(false,false);
			}else{
				UI.getPage("arrowsForInfinite").hide();
			}
		}else{
			UI.getPage("sc_title").hide();
			PuppetMaster.WaitToDo(showIntro,20);
		}
		UI.getPage("MissionOverviewForLaunch").hide(true);
		if(!Global.infiniteMode){
			Master.startScene("gameplay");
		}else{
			Master.startScene("gameplay");
		}
		PuppetMaster.WaitToDo(showMainMenu3,1);
	}
	
	private void showMainMenu3(){
		Transform t = GameObject.Find("gameplayCam").transform;
		t.localPosition = new Vector3(0,-27,-305);
	}
	
	/// <summary>
	/// Restarts the gameplay scene, then sends "initializeGameplay0" with a delay of 0 and
	/// beginGameplayForReal with a delay of 2, so the two setup calls run in that order after the
	/// scene start.
	/// </summary>
	private void beginGameplay2(){
		UI.getPage("sc_mainMenu").hide();
		UI.getPage("sc_title").hide();
		GameMaster.ready = false;
		Master.startScene("gameplay");
		PuppetMaster.WaitToDo(delegate{
			GameMaster.caller.Call("initializeGameplay0");
		},0);
		PuppetMaster.WaitToDo(beginGameplayForReal,2);
	}
	
	public void showMissionsToDo(){
		UI.getPage("MissionOverviewForLaunch").show(false,false);
		UI.showGroup("missionForLaunch");
		
	}
	
	/// <summary>
	/// In controller mode this resumes the game; otherwise it restarts.
	/// </summary>
	public void restartGOMaybe(UI bt=null){
		if(ControllerChecker.controllerMode){
			resume(bt);
		}else{
			restartGO(null);
		}
	}
	
	/// <summary>
	/// Always 1280x720; windowed uses the same size without full screen.
	/// </summary>
	public void fullScreen(UI bt=null){
		Screen.SetResolution(1280,720,true);
	}
	
	public void windowed(UI bt=null){
		Screen.SetResolution(1280,720,false);
	}
	
	public void quit(UI bt=null){
		Application.Quit();
	}
	
	/// <summary>
	/// In controller mode this starts a story run instead of quitting.
	/// </summary>
	public void quitMaybe(UI bt=null){
		if(!ControllerChecker.controllerMode){
			FPI.instance.quit(null);
		}else{
			FPI.instance.beginGameplay(bt);
		}
	}
	
	/// <summary>
	/// Does nothing while princesses are being revealed. If a debrief is running, the press only
	/// skips it to the end. After a boss kill, the boss sequence is queued instead of a restart.
	/// Otherwise the transition to restartGO2 starts and every debrief, record and pause overlay is
	/// hidden.
	/// </summary>
	public void restartGO(UI bt=null){
		if(!showingPrincesses){
			if(debriefing){
				endDebrief();
				return;
			}
			if(killedBoss){
				killedBoss = false;
				UI.getPage("sc_debrief").hide();
				PuppetMaster.WaitToDo(showKilledBoss,60);
				return;
			}
			GameMaster.canPause = false;
			transitTo(restartGO2);
			UI.getPage("sc_debrief").hide(false);
			UI.getPage("goldRecord").hide(false);
			UI.getPage("distRecord").hide(false);
			UI.getPage("timeRecord").hide(false);
			UI.getPage("sc_pause").hide(false);
			UI.getPage("GameCenter_generic").hide(false);
			UI.getPage("sc_pause2").hide(false);
			hideDarkBG();
		}
	}
	
	/// <summary>
	/// Unlocks the missions keyed "infinite", sets the mission goal to 70, draws new missions,
	/// saves, then continues to the menu.
	/// </summary>
	private void showKilledBoss(){
		MissionMaster.unlock("infinite");
		MissionMaster.currentGoal = 70;
		MissionMaster.getNewMissions(false);
		MissionMaster.save();
		UI.hideGroup("beatBoss",false);
		killedBoss = false;
		continueBossKilled(null);
	}
	
	/// <summary>
	/// Set by finishedStory the first time the story is finished; restartGO and showKilledBoss
	/// clear it before the boss sequence, gotoShop does not.
	/// </summary>
	public bool killedBoss;
	
	/// <summary>
	/// Pauses gameplay, closes the boss-killed screens and heads back to the menu.
	/// </summary>
	public void continueBossKilled(UI bt){
		GameMaster.pause();
		UI.getPage("sc_debrief_killedBoss").hide(false);
		UI.getPage("bossKilledContinueButton").hide(false);
		showMainMenuFromKilled(bt);
	}
	
	/// <summary>
	/// Hides the same overlays as restartGO and starts the transitions towards the menu.
	/// </summary>
	private void showMainMenuFromKilled(UI bt){
		GameMaster.canPause = false;
		transitTo(restartGO2);
		UI.getPage("sc_debrief").hide(false);
		UI.getPage("goldRecord").hide(false);
		UI.getPage("distRecord").hide(false);
		UI.getPage("timeRecord").hide(false);
		UI.getPage("sc_pause").hide(false);
		UI.getPage("GameCenter_generic").hide(false);
		UI.getPage("sc_pause2").hide(false);
		hideDarkBG();
		transitTo(showMainMenuFromKilled2);
	}
		
	/// <summary>
	/// Ends gameplay without the shop flag, then rebuilds the main menu.
	/// </summary>
	private void showMainMenuFromKilled2(){
		GameMaster.canPause = false;
		GameMaster.endGameplay(false);
		showMainMenu2();
	}
	
	/// <summary>
	/// Input on the popup stays off for a delay of 30 and returns together with its continue
	/// button; showTuto, showRoof and showUnlock use the same steps.
	/// </summary>
	public void newGameAsk(UI bt){
		Page page = UI.getPage("pop_newGame");
		page.show(false,false);
		page.gameObject.GetComponent<ControllerPage>().disable();
		PuppetMaster.WaitToDo(newGameAsk2,30);
		showDarkBG();
	}
	
	private void newGameAsk2(){
		UI.getPage("newGameContinueButton").show(false,false);
		UI.getPage("pop_newGame").GetComponent<ControllerPage>().enable();
	}
	
	public void showTuto(){
		Page page = UI.getPage("pop_tuto");
		page.show(false,false);
		page.gameObject.GetComponent<ControllerPage>().disable();
		PuppetMaster.WaitToDo(showTuto2,30);
		showDarkBG();
	}
	
	private void showTuto2(){
		UI.getPage("tutoContinueButton").show(false,false);
		UI.getPage("pop_tuto").GetComponent<ControllerPage>().enable();
	}
	
	public void showRoof(){
		Page page = UI.getPage("pop_roof");
		page.show(false,false);
		page.gameObject.GetComponent<ControllerPage>().disable();
		PuppetMaster.WaitToDo(showRoof2,30);
		showDarkBG();
	}
	
	private void showRoof2(){
		UI.getPage("roofContinueButton").show(false,false);
		UI.getPage("pop_roof").GetComponent<ControllerPage>().enable();
	}
	
	/// <summary>
	/// Marks any purchase from here as coming from the popup.
	/// </summary>
	public void showUnlock(UI bt=null){
		buyContext = "popup";
		Page page = UI.getPage("pop_unlock");
		page.show(false,false);
		page.gameObject.GetComponent<ControllerPage>().disable();
		PuppetMaster.WaitToDo(showUnlock2,30);
		showDarkBG();
	}
	
	private void showUnlock2(){
		UI.getPage("unlockContinueButton").show(false,false);
		UI.getPage("pop_unlock").GetComponent<ControllerPage>().enable();
	}
	
	/// <summary>
	/// buyContext goes back to "shop" after a delay of 30.
	/// </summary>
	public void hideUnlock(UI bt){
		UI.getPage("pop_unlock").hide(false);
		PuppetMaster.WaitToDo( delegate{ buyContext="shop";} ,30);
	}
	
	/// <summary>
	/// Wipes stats and missions and saves both before the intro plays. The debriefing meter is put
	/// back at its start position because allMissionsFinished may have pushed it away.
	/// </summary>
	public void newGame(UI bt){
		StatsCentral.reset();
		MissionMaster.resetAll();
		MissionMaster.save();
		StatsCentral.save();
		if(GameObject.Find("missionsMeterDebriefing")!=null){
			GameObject.Find("missionsMeterDebriefing").transform.position = new Vector3(679,-204,0);
		}
		UI.getPage("pop_newGame").hide(false);
		UI.getPage("newGameContinueButton").hide(false);
		UI.hideGroup("beatBoss");
		hideDarkBG();
		showIntro();
	}
	
	public void restartGOP(UI bt){
		restartGO(null);
	}
		
	/// <summary>
	/// Runs after the intro movie: starts a story run and restarts the music a tick later.
	/// </summary>
	public void goOnIntro(){
		beginGameplay(null);
		PuppetMaster.WaitToDo(delegate{
			AudioController.PlayMusic("Title");
			AudioController.PlayMusic("Shop");
			AudioController.SetCategoryVolume("Music",0.7f,1f);
		},1);
	}
	
	public void beginStartGame(UI bt){
		Global.infiniteMode = false;
		gotoShop(null);
	}
	
	/// <summary>
	/// Marks the game as played so later menu visits skip the intro.
	/// </summary>
	public void showIntro(){
		GameMaster.canPause = false;
		Master.stats.alreadyPlayed = true;
		Global.infiniteMode = false;
		UI.getPage("sc_mainMainMenu").hide(false);
		UI.getPage("GameCenter_generic").hide(false);
		playMovie("Intro(c2).mp4",goOnIntro,false);
	}
	
	public void gotoShopP(UI page){
		gotoShop(null);
	}
	
	/// <summary>
	/// Uses the same debrief and boss guards as restartGO, but leaves killedBoss set. Otherwise it
	/// clears the record banners and the dark background, transitions to gotoShop2 and hides the
	/// HUD.
	/// </summary>
	public void gotoShop(UI bt=null){
		GameMaster.canPause = false;
		if(debriefing){
			endDebrief();
			return;
		}
		if(killedBoss){
			UI.getPage("sc_debrief").hide();
			PuppetMaster.WaitToDo(showKilledBoss,60);
			return;
		}
		UI.getPage("goldRecord").hide(false);
		UI.getPage("distRecord").hide(false);
		UI.getPage("timeRecord").hide(false);
		hideDarkBG();
		transitTo(gotoShop2);
		hideHud(false);
	}
	
	/// <summary>
	/// Transitions straight into a new run through beginGameplay2.
	/// </summary>
	public void gotoGameplay(UI page=null){
		transitTo(beginGameplay2);
	}
	
	public void showShop(UI bt=null){
		transitInMenu(UI.getPage("sc_achievements"));
		UI.getPage("sc_pause").hide(false);
		UI.getPage("GameCenter_generic").hide(false);
		UI.getPage("sc_pause2").hide(false);
		UI.getPage("sc_shop").show(false,false);
	}
	
	/// <summary>
	/// Ends gameplay with the shop flag and forces interface state. Progress is unlocked in
	/// infinite mode or before the story is finished, and locked for story replays after that.
	/// Music is stopped unless the title theme is playing, then the shop track starts.
	/// </summary>
	private void gotoShop2(){
		buyContext = "shop";
		UI.getPage("MissionOverviewForLaunch").hide(true);
		GameMaster.endGameplay(true);
		if(GameMaster.gameState != ActiveState.Interface){
			GameMaster.gameState = ActiveState.Interface;
		}
		if(Global.infiniteMode||!Master.stats.finishedStory){
			MissionMaster.progressLocked = false;
		}else{
			MissionMaster.progressLocked = true;
		}
		AudioController.SetCategoryVolume("Music",1f,0f);
		if(AudioController.GetCurrentMusicName() != "Title"){
			AudioController.StopMusic();
		}
		AudioController.PlayMusic("Shop");
		UI.getPage("sc_mainMenu").show(false,false);
		UI.getPage("launcher").hide(true);
		UI.hideGroup("hud",true);
		UI.getPage("time").hide(true);
		UI.getPage("MissionOverviewForLaunch").hide(true);
	}
	
	/// <summary>
	/// After a boss kill the ending cannot be skipped and leads to finishedStory; otherwise it can
	/// be skipped and leads to GameMaster.died, each after a delay of 20.
	/// </summary>
	public void showEndingCinematic(){
		if(killedBoss){
			playMovie("outro(c2).mp4",delegate{
				PuppetMaster.WaitToDo(finishedStory,20);
			},false);
		}else{
			playMovie("outro(c2).mp4",delegate{
				PuppetMaster.WaitToDo(GameMaster.died,20);
			},true);
		}
	}
	
	/// <summary>
	/// Only the outro file name selects the ending page; any other name plays the intro page.
	/// numFrame is (duration - 1) × 60, so a 30 s movie gives 1740. The fields set here are read
	/// later by endMovie0 and endMovie, so only one movie can be tracked at a time.
	/// </summary>
	private void playMovie(string moviePath,System.Action todoAfter,bool cancel=false){
		UI.getPage("sc_blackFade").show(false,false);

		if(moviePath == "outro(c2).mp4"){
			moviePath = "sc_movie_ending";
		}else{
			moviePath = "sc_movie_intro";			
		}
		page = UI.getPage(moviePath);
		
		movie = page.transform.FindChild("Movie").renderer.material.mainTexture as MovieTexture;
		snd = page.transform.FindChild("Movie").GetComponent<AudioSource>();
		numFrame = (int)((movie.duration-1f)*60);
		this.todoAfter = todoAfter;
		canCancel = cancel;
		
		// After a delay of 60, the "waiter" object is told to play and the fade is lifted.
		PuppetMaster.WaitToDo(delegate{
			GameObject.Find("waiter").SendMessage("playDude");
			UI.getPage("sc_blackFade").hide(false);
		},60);
	}
	
	private System.Action todoAfter;
	public MovieTexture movie;
	public int numFrame;
	public AudioSource snd;
	public Page page;
	/// <summary>
	/// Static, so it is shared by every instance; endMovie clears it after one skip.
	/// </summary>
	private static bool canCancel = false;
	
	/// <summary>
	/// Opens the times board when showTime is set and the score board otherwise, and shows the
	/// cursor in both cases.
	/// </summary>
	public void seeScores(UI bt=null){
		AudioController.Play("metallic_button_click_03");
		if(showTime){
			SteamShell.seeHighscores("kt_mac_times");
			Screen.showCursor = true;
		}else{
			SteamShell.seeHighscores("kt_mac_score");
			Screen.showCursor = true;
		}
	}
	
	private void onAuthentified(bool success){
		if(success){
			seeScores();
		}
	}
	
	/// <summary>
	/// In controller mode this returns to the menu instead of starting a run.
	/// </summary>
	public void gotoGameplayMaybe(UI page=null){
		if(ControllerChecker.controllerMode){
			transitTo(showMainMenu2);
		}else{
			gotoGameplay(null);
		}
	}
	
	/// <summary>
	/// Fades out, then after a delay of 60 hides the movie group, stops picture and sound, runs the
	/// stored follow-up and restores global volume.
	/// </summary>
	public void endMovie0(){
		UI.getPage("sc_blackFade").show(false,false);
		PuppetMaster.WaitToDo(delegate{
			UI.hideGroup("movie",false);
			UI.getPage("sc_blackFade").hide(false);
			movie.Stop();
			snd.Stop();
			todoAfter.Invoke();
			AudioController.SetGlobalVolume(1f);
		},60);
	}
	
	/// <summary>
	/// Skipping works only when the movie allows it; the flag is cleared so a second press does
	/// nothing, and the pending "exitMovie" wait is cancelled.
	/// </summary>
	public void endMovie(UI page){
		if(canCancel){
			endMovie0();
			PuppetMaster.StopWaitToDo("exitMovie");
			canCancel = false;
		}
	}
	
	/// <summary>
	/// Confirms the mission debrief page.
	/// </summary>
	public void goOnMissions(UI bt){
		UI.getPage("sc_debrief_missions").GetComponent<MissionPageController>().Confirm();
	}
		
	public void hideHud(bool instant=false){
		UI.hideGroup("hud",instant);
		UI.getPage("time").hide(instant);
	}
	
	/// <summary>
	/// Ends gameplay, starts a new run and blocks pausing for a delay of 20.
	/// </summary>
	private void restartGO2(){
		GameMaster.canPause = false;
		PuppetMaster.WaitToDo(delegate{
			GameMaster.canPause = true;
		},20);
		GameMaster.endGameplay(false);
		beginGameplay2();
		hideHud(true);
		UI.getPage("MissionOverviewForLaunch").hide(true);
	}
	
	public void showDarkBG(){
		UI.getPage("sc_darkBG").show(false,false);
	}
	
	public void hideDarkBG(){
		UI.getPage("sc_darkBG").hide();
	}
	
	/// <summary>
	/// Each shop tab calls transitInShop before showing, so the previous tab slides out on the
	/// opposite side.
	/// </summary>
	public void showArmory(UI bt){
		transitInShop(UI.getPage("armory"));
		UI.getPage("armory").show(false,false);
	}
	
	/// <summary>
	/// If the last press was "left", the old page leaves towards x 900 and the new one enters from
	/// x -900; any other press swaps the signs. Both y values are zeroed. The new page becomes
	/// lastShownPage for the next switch.
	/// </summary>
	private void transitInShop(Page newPage){
		Tween2PhasesPageAddon tween2 = newPage.GetComponent<Tween2PhasesPageAddon>();
		lastShownPage.hidePosition.y = 0;
		tween2.showStartPosition.y = 0;
		if(ControllerPage.lastPressed == "left"){
			lastShownPage.hidePosition.x = 900;
			tween2.showStartPosition.x = -900;
		}else{
			lastShownPage.hidePosition.x = -900;
			tween2.showStartPosition.x = 900;
		}
		lastShownPage = tween2;		
	}
	
	/// <summary>
	/// Same slide logic as transitInShop, tracked in lastShownPage2 for the menu pages.
	/// </summary>
	private void transitInMenu(Page newPage){
		Tween2PhasesPageAddon tween2 = newPage.GetComponent<Tween2PhasesPageAddon>();
		lastShownPage2.hidePosition.y = 0;
		tween2.showStartPosition.y = 0;
		if(ControllerPage.lastPressed == "left"){
			lastShownPage2.hidePosition.x = 900;
			tween2.showStartPosition.x = -900;
		}else{
			lastShownPage2.hidePosition.x = -900;
			tween2.showStartPosition.x = 900;
		}
		lastShownPage2 = tween2;		
	}
	
	public void showAccessories(UI bt){
		transitInShop(UI.getPage("accessories"));
		UI.getPage("accessories").show(false,false);		
	}
	
	public void showAchievements(UI bt){
		transitInMenu(UI.getPage("sc_achievements"));
		UI.getPage("sc_achievements").show(false,false);
	}

	/// <summary>
	/// Forwards the press as a "Confirm" message to the button.
	/// </summary>
	public void goOnPrincess(UI bt){
		bt.SendMessage("Confirm");
	}
	
	/// <summary>
	/// Shows the first potions page once the potion tab is unlocked by floor 3 in unlockNewFeature,
	/// and the second page before that.
	/// </summary>
	public void showPotions(UI bt){
		if(Master.stats.potionTab){
			transitInShop(UI.getPage("potions"));
			UI.getPage("potions").show(false,false);
			UI.getPage("potions").show(false,false);
		}else{
			transitInShop(UI.getPage("potions2"));
			UI.getPage("potions2").show(false,false);
			UI.getPage("potions2").show(false,false);
		}
	}
	
	/// <summary>
	/// Working copy of lastLastFloor used while showing princess screens, so normalDebrief can
	/// still count from the original value.
	/// </summary>
	int lastLastFloor2;
	
	/// <summary>
	/// Prepares the debrief after a run. It turns the music down, marks the debrief as running and
	/// fills the time or score view. The totals are goldGiven + goldGiven2 + runDistance, and
	/// separate death counters are kept for story and infinite runs. When a princess is pending,
	/// the next screen waits a delay of 20; otherwise it is chosen at once.
	/// </summary>
	internal void showDied(){
		AudioController.SetCategoryVolume("Music",0.1f,0f);
		AudioController.PauseMusic();
		PuppetMaster.WaitToDo(debriefBGM,5);
		// -5 with distanceShown 0 gives a gap of 5, under the 10 updateDist needs, so only forced
		// redraws change the texts until the count moves on.
		lastDistanceShown = -5;
		debriefing = true;
		UI.getPage("distRecord").hide(true);
		UI.getPage("goldRecord").hide(true);
		UI.getPage("timeRecord").hide(true);
		showTime = GameMaster.helper.timeEnabled && Global.finishedBoss;
		if(killedBoss&&!Master.stats.finishedStory){
			UI.getItem("bt_restartOnKilledBoss").SetActive(true);
			UI.getItem("normalButtons").SetActive(false);
		}else{
			UI.getItem("bt_restartOnKilledBoss").SetActive(false);
			UI.getItem("normalButtons").SetActive(true);
		}
		SteamShell.addStat("kt_steam_totalmoney",goldGiven+goldGiven2+runDistance);
		if(!showTime){
			UI.getItem("timeInfo").SetActive(false);
			Vector3 pos = UI.getItem("debriefInfo").transform.localPosition;
			pos.x = 150;
			UI.getItem("debriefInfo").transform.localPosition = pos;
			SteamShell.submitScore(goldGiven+goldGiven2+runDistance,"Best Score (Survival Mode)");
		}else{
			UI.getItem("timeInfo").SetActive(true);
			Vector3 pos = UI.getItem("debriefInfo").transform.localPosition;
			pos.x = 0;
			UI.getItem("debriefInfo").transform.localPosition = pos;
			UI.setText("timeInput",GameMaster.helper.timify(GameMaster.helper.realTime/6));
			UI.setText("timeRecordInput",GameMaster.helper.timify(Master.stats.bestTime/6));
			
			// A stored best time of 0 counts as no record, so the first timed run always sets it.
			if((GameMaster.helper.realTime<Master.stats.bestTime||Master.stats.bestTime==0)){
				Master.stats.bestTime = GameMaster.helper.realTime;
				UI.getPage("timeRecord").show(false,false);
			}
			SteamShell.submitScore(GameMaster.helper.realTime/6*100,"Best Time (Story Mode)");
		}
		distanceShown = 0;
		if(!Global.infiniteMode){
			UI.setText("distRecordInput",spacify(Master.stats.bestDistanceNormal)+" m");
			UI.setText("goldRecordInput",spacify(Master.stats.bestGoldNormal));
			Master.stats.numdied++;
		}else{
			UI.setText("distRecordInput",spacify(Master.stats.bestDistanceInfinite)+" m");
			UI.setText("goldRecordInput",spacify(Master.stats.bestGoldInfinite));
			Master.stats.numdiedInfinite++;
		}
		
		SteamShell.setAchievementProgress("SKY'S THE LIMIT",runDistance);
		UI.setText("goldInput",spacify(goldGiven+goldGiven2));
		UI.setText("distInput",spacify(0)+" m");
		updateDist(true);
		lastLastFloor2 = lastLastFloor;
		
		hideHud(false);
		if(lastLastFloor2<lastFloor){
			PuppetMaster.WaitToDo(decideNextDebriefScreen,20);
		}else{
			decideNextDebriefScreen();
		}
	}
	
	/// <summary>
	/// Closes the popup and returns to play state.
	/// </summary>
	public void closeMeGameplay(UI page){
		closeMe(page);
		MainChar.instance.lastStomped = true;
		GameMaster.gameState = ActiveState.Play;
	}
	
	/// <summary>
	/// Closes the popup and triggers death after a delay of 35.
	/// </summary>
	public void closeMeGameplayRoof(UI page){
		closeMe(page);
		PuppetMaster.WaitToDo(GameMaster.died,35);
	}
	
	/// <summary>
	/// Hides all four popup continue buttons whichever popup was closed.
	/// </summary>
	public void closeMe(UI page){
		((Page)page).hide(false);
		UI.getPage("newGameContinueButton").hide(false);
		UI.getPage("roofContinueButton").hide(false);
		UI.getPage("tutoContinueButton").hide(false);
		UI.getPage("unlockContinueButton").hide(false);
		hideDarkBG();
	}
	
	private void debriefBGM(){
		AudioController.SetCategoryVolume("Music",1f,0.3f);
		AudioController.PlayMusic("Title");
	}
	
	/// <summary>
	/// Controller mode resumes; otherwise this goes to the shop. gotoShopMaybe below maps the two
	/// modes the other way round.
	/// </summary>
	public void resumeMaybe(UI bt){
		if(ControllerChecker.controllerMode){
			resume(bt);
		}else{
			gotoShop(null);
		}
	}
	
	public void gotoShopMaybe(UI bt){
		if(!ControllerChecker.controllerMode){
			resume(bt);
		}else{
			gotoShop(null);
		}
	}
	
	public void resume(UI bt){
		GameMaster.resumeAsked();
	}
	
	/// <summary>
	/// Priority order: a pending princess first, then finished missions (only when progress is not
	/// locked), then the normal debrief.
	/// </summary>
	public void decideNextDebriefScreen(){
		showDarkBG();
		if(lastLastFloor2<lastFloor){
			showPrincess();
		}else if(MissionMaster.aMissionHasFinished()&&!MissionMaster.progressLocked){
			showMissions();
		}else{
			Master.caller.Call("checkIfMissionsAreDone2");
			normalDebrief();
		}	
	}
	
	private void showMissions(){
		UI.getPage("sc_debrief_missions").show(false,false);
	}
	
	/// <summary>
	/// Pre-increments the copy. With lastLastFloor2 2, screen item 3 is prepared and feature 3 is
	/// unlocked.
	/// </summary>
	private void showPrincess(){
		((NewPrincessScreen)UI.getPage("sc_newPrincess")).prepareToShowItemNumber(++lastLastFloor2);
		unlockNewFeature(lastLastFloor2);
		Flurry.addParam("num_died",Master.stats.numdied.ToString());
		Flurry.logEvent("release_princess_no"+lastLastFloor2);
	}
	
	/// <summary>
	/// Outside a debrief, the key page removes the dark background when hidden and the main menu's
	/// controller input is disabled.
	/// </summary>
	private void showHaveKey(){
		BaseParticle.particleCam = GameObject.Find("UI Camera").GetComponent<Camera>();
		Page page = UI.getPage("sc_newKey");
		if(!debriefing){
			page.caller.Listen("hide",showBossMission);
			UI.getPage("sc_mainMenu").GetComponent<ControllerPage>().disable();
		}
		page.show(false,false);
		showDarkBG();
	}
	
	private void showBossMission(){
		hideDarkBG();
	}
	
	/// <summary>
	/// During a debrief the debriefing meter is pushed 1000 units along z, the all-missions page is
	/// shown and "goOnWithContinue" is broadcast after a delay of 10; otherwise the second missions
	/// page is shown.
	/// </summary>
	private void allMissionsFinished(){
		if(debriefing){
			if(GameObject.Find("missionsMeterDebriefing")){
				GameObject.Find("missionsMeterDebriefing").transform.Translate(0,0,-1000);
			}
			UI.getPage("sc_allMissions").show(false,false);
			PuppetMaster.WaitToDo(delegate{
				Master.caller.Call("goOnWithContinue");
			},10);
		}else{
			UI.getPage("sc_missions2").show(false,false);
		}
	}
	
	/// <summary>
	/// Settles gold before the count. With gold 1200, beginGameGold 1000 and gold gifts 50 and 30:
	/// goldDiff is 200, beginGameGold and stats gold become 1280, and endGameGold grows by 200. The
	/// loop runs i from 10 down to 1, showing floors up to lastLastFloor and hiding the rest.
	/// Pending floors start the reveal; otherwise the count starts after 40. Both waits carry the
	/// "debrief" tag so endDebrief can cancel them.
	/// </summary>
	private void normalDebrief(){
		// Start pitch of the loot sound; updateDist raises it step by step.
		pitchShift = 0.85f;
		goldDiff = Master.stats.golds - beginGameGold;
		beginGameGold = Master.stats.golds + goldGiven+goldGiven2;
		Master.stats.golds = beginGameGold;
		endGameGold+= goldDiff;
		for(int i=11; --i>=1;){
			if(i>lastLastFloor){
				accessDebriefPrincess(i).notYetAppeared();
				accessDebriefItem(i).notYetAppeared();
			}else{
				accessDebriefPrincess(i).appeared();
				accessDebriefItem(i).appeared();
			}
		}
		if(lastLastFloor<lastFloor){
			showingPrincesses = true;
			lastLastFloor++;
			PuppetMaster.WaitToDo(beginDebriefPrincessUnlock,30,"debrief");
		}else{
			PuppetMaster.WaitToDo(beginDebriefCount,40,"debrief");
		}
		UI.getPage("sc_debrief").show(false,false);
	}
	
	/// <summary>
	/// Pads the floor to two digits: floor 3 gives "princessOutline03", floor 10 gives
	/// "princessOutline10".
	/// </summary>
	private DebriefItem accessDebriefPrincess(int floor){
		string twoDigits;
		if(floor<10){twoDigits = "0"+floor;}else{twoDigits = floor.ToString();}
		return UI.getItem("princessOutline"+twoDigits).GetComponent<DebriefItem>();
	}
	
	private DebriefItem accessDebriefItem(int floor){
		string twoDigits;
		if(floor<10){twoDigits = "0"+floor;}else{twoDigits = floor.ToString();}
		return UI.getItem("circle"+twoDigits).GetComponent<DebriefItem>();
	}
	
	/// <summary>
	/// Reveals the princess for lastLastFloor, then its item 13 later with a second flip sound. It
	/// repeats every 33 while floors remain up to lastFloor, then starts the count.
	/// </summary>
	private void beginDebriefPrincessUnlock(){
		accessDebriefPrincess(lastLastFloor).appear();
		AudioController.Play("princess_card_flip_00");
		PuppetMaster.WaitToDo(accessDebriefItem(lastLastFloor).appear,13,"debrief2");
		PuppetMaster.WaitToDo(delegate{
			AudioController.Play("princess_card_flip_00");
		},13,"debrief2-2");
		lastLastFloor++;
		if(lastLastFloor<=lastFloor){
			PuppetMaster.WaitToDo(beginDebriefPrincessUnlock,33,"debrief");
		}else{
			PuppetMaster.WaitToDo(beginDebriefCount,33,"debrief");
		}
	}
	
	/// <summary>
	/// Tweens the public field distanceShown up to runDistance over 1 + √runDistance × 0.015
	/// seconds, e.g. 2.5 s for 10000. Each step redraws through updateDist, and completion calls
	/// endDebrief.
	/// </summary>
	private void beginDebriefCount(){
		showingPrincesses = false;
		tween = HOTween.To(this,1+Mathf.Sqrt(runDistance)*0.015f,new TweenParms().Ease(EaseType.EaseOutCubic).Prop("distanceShown",runDistance).OnUpdate(updateDist).OnComplete(endDebrief));
	}
	
	private Tweener tween;
	public int distanceShown;
	private bool debriefing;
	private int lastDistanceShown;
	
	/// <summary>
	/// Unforced form used as the tween's update callback.
	/// </summary>
	private void updateDist(){
		updateDist(false);
	}
	
	private int lastUpdate;
	private float pitchShift;
	
	/// <summary>
	/// Redraws only when the shown distance has moved more than 10 since the last redraw, or when
	/// forced. Unforced redraws play the loot sound only after more than two calls since it last
	/// played, raising its pitch by 0.01 each time. Record banners compare against the stored
	/// bests, which endDebrief updates only afterwards.
	/// </summary>
	private void updateDist(bool forceUpdate){
		lastUpdate++;
		if((distanceShown-lastDistanceShown>10||forceUpdate)){
			if(!forceUpdate&&lastUpdate>2){
				pitchShift+=0.01f;
				AudioController.Play("loot_00").audio.pitch = pitchShift;
				lastUpdate = 0;
			}
			int newGold = goldGiven+goldGiven2;
			Master.stats.golds = beginGameGold+distanceShown;
			int total = newGold + distanceShown;
			UI.setText("distInput",spacify(distanceShown)+" m");
			UI.setText("goldInput",spacify(total));
			if(Global.infiniteMode){
				if(distanceShown>Master.stats.bestDistanceInfinite){
					UI.getPage("distRecord").show(false,false);
				}
				if(total>Master.stats.bestGoldInfinite){
					UI.getPage("goldRecord").show(false,false);
				}
			}else{
				if(distanceShown>Master.stats.bestDistanceNormal){
					UI.getPage("distRecord").show(false,false);
				}
				if(total>Master.stats.bestGoldNormal){
					UI.getPage("goldRecord").show(false,false);
				}
			}
			lastDistanceShown = distanceShown;
		}
	}
	
	/// <summary>
	/// Also reached early from restartGO and gotoShop. It kills the tween, cancels "debrief" waits
	/// and jumps the display to the final distance. Bests are stored as maxima, gold is set to
	/// endGameGold, and stats and missions are saved. The infinite best-distance event is logged
	/// whenever the run equals the stored best, ties included.
	/// </summary>
	private void endDebrief(){
		Shop.checkIfSomethingCanBeBought();
		debriefing = false;
		if(tween!=null){
			tween.Kill();
		}
		PuppetMaster.StopWaitToDo("debrief");
		distanceShown = runDistance;
		updateDist(true);
		Master.stats.golds = endGameGold;
		Master.stats.lastFloor = lastFloor;
		if(Global.infiniteMode){
			Master.stats.bestDistanceInfinite = Mathf.Max(runDistance,Master.stats.bestDistanceInfinite);
			Master.stats.bestGoldInfinite = Mathf.Max(goldGiven+goldGiven2+runDistance,Master.stats.bestGoldInfinite);
			if(runDistance==Master.stats.bestDistanceInfinite){
				Flurry.addParam("run_distance",runDistance.ToString());
				Flurry.logEvent("best_distance_infinite");
			}
		}else{
			Master.stats.bestDistanceNormal = Mathf.Max(runDistance,Master.stats.bestDistanceNormal);
			Master.stats.bestGoldNormal = Mathf.Max(goldGiven+goldGiven2+runDistance,Master.stats.bestGoldNormal);
		}
		SteamShell.saveStats();
		StatsCentral.save();
		MissionMaster.save();
		Flurry.endSession();
		showTime = false;
	}
	
	/// <summary>
	/// Stores the follow-up on the Transition page and shows it.
	/// </summary>
	private void transitTo(System.Action act){
		transit.todo = act;
		transit.show(false,false);
	}
	
	/// <summary>
	/// Inserts commas every three digits from the right: 1234567 gives "1,234,567", 1000 gives
	/// "1,000" and 999 stays "999". A leading minus sign is left out of the digit count.
	/// </summary>
	public static string spacify(int val){
		string str = val.ToString();
		List<char> chars = new List<char>(str.ToCharArray());
		int maxPos = chars.Count;
		if(str.IndexOf("-")==0){
			maxPos--;
		}
		while (maxPos-3>0) {
			maxPos-=3;
			chars.Insert(maxPos,',');
		}
		return new string(chars.ToArray());
	}
			
	/// <summary>
	/// Shows the pause page that matches mission progress, dims the screen and halves the music.
	/// </summary>
	internal void onPause(){
		if(!Master.stats.finishedAllMissions){
			UI.getPage("sc_pause").show(false,false);
		}else{
			UI.getPage("sc_pause2").show(false,false);
		}
		showDarkBG();
		AudioController.SetCategoryVolume("Music",0.5f,0f);
	}
	
	/// <summary>
	/// Hides both pause pages and restores full music volume.
	/// </summary>
	internal void onResume(){
		UI.getPage("sc_pause").hide(false);
		UI.getPage("GameCenter_generic").hide(false);
		UI.getPage("sc_pause2").hide(false);
		hideDarkBG();
		AudioController.SetCategoryVolume("Music",1f,0f);
	}
	
	/// <summary>
	/// Applies the unlock for a freed princess's floor, from 1 to 10; any other level changes
	/// nothing. Floor 3 adds a potion spawn only when the potion stat is already above 0. Floors 2
	/// to 5 unlock the matching mission keys.
	/// </summary>
	public static void unlockNewFeature(int level){
		switch (level) {
			case 1:
				Master.stats.bonusSpawns.Add(new BonusVO("gold",475,1050,1.5f));
				break;
			case 2:
				Master.stats.bonusSpawns.Add(new BonusVO("bombs",700,1625,1));
				Master.stats.mainStats.bomb = 1;
				MissionMaster.unlock("bombs");
				break;
			case 3:
				Master.stats.potionTab = true;
				if(Master.stats.mainStats.potion>0){
					Master.stats.bonusSpawns.Add(new BonusVO("potion",700,1825,1));
				}
				MissionMaster.unlock("potions");
				break;
			case 4:
				Master.stats.bonusSpawns.Add(new BonusVO("goodies",825,3075,1));
				MissionMaster.unlock("goodies");
				break;
			case 5:
				Master.stats.bonusSpawns.Add(new BonusVO("cor",1006,5075,1));
				Master.stats.mainStats.hornMin = 1;
				Master.stats.mainStats.hornMax = 1;
				MissionMaster.unlock("horns");
				break;
			case 6:
				Master.stats.mainStats.bomb = 2;
				break;
			case 7:
				Master.stats.mainStats.hornMax = 2;
				break;
			case 8:
				Master.stats.mainStats.hearts = 2;
				break;
			case 9:
				Master.stats.mainStats.hornMax = 3;
				break;
			case 10:
				Master.stats.mainStats.bomb = 3;
				break;
		}
	}

	/// <summary>
	/// Only the first finish sets killedBoss and the menu arrows. GameMaster.died runs before
	/// finishedStory is stored, so it still sees the earlier value.
	/// </summary>
	internal void finishedStory(){
		if(!Master.stats.finishedStory){
			FPI.instance.killedBoss = true;
			Master.stats.showArrows = true;
		}
		LevelEventMonitor.numDoors = 10;
		GameMaster.died();
		Master.stats.finishedStory = true;
	}

	/// <summary>
	/// Opens the privacy policy page in the system browser.
	/// </summary>
	public void privacyPolicy(UI bt){
		Application.OpenURL("http://game.example/ios/privacypolicy.html");
	}
}
