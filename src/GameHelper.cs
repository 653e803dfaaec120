/*
 * Runs one gameplay session: the constructor and init wire scene objects, spawners and event
 * listeners, then events such as initializeGameplay, beginMainGameplay and the floor cutscenes
 * move the session through its phases. A per-frame routine is registered with PuppetMaster under
 * the key helperMainUpdate, which is updateDist before launch, update during play and updateTime
 * at the boss. Speed changes go through the globalSpeed setter, which also drives the speed meter
 * and display offsets. The two TimelineSpawners and BonusSpawner are stopped and restarted
 * together as the level enters floors, special waves and the boss.
 */
using UnityEngine;
using System.Collections.Generic;
using Holoville.HOTween;

public class GameHelper {
	internal TimelineSpawner dangerSpawner;
	internal TimelineSpawner fillerSpawner;
	public int elapsedTime = 0;

	private int _points;
	public int points {
		get { return _points; }
		set { _points = value; }
	}

	public BasicLevel currentLevel;
	private float _levelPercent;

	public BG background;
	public float currentDist;
	public float currentDistWhereIFell;
	/// <summary>
	/// Indexed by calcPotSpdConst from upgrade levels; the chosen value sets how fast lava speed
	/// grows once realTime passes 1350 in update.
	/// </summary>
	private int[] targetSpeedTime = {45,55,70,90,115,145,180,220,265,315};
	private int currentTargetSpeedTime;
	private LevelEventMonitor monitor;

	public bool isInMainGameplay;
	public static bool spawnAPotion,spawnAHorn,spawnGold,spawnBomb;
	
	private int _combo;
	/// <summary>
	/// Disables pausing, takes the level definition from the initializer and hides the launcher
	/// page; init does the rest of the setup.
	/// </summary>
	public GameHelper(Initializer initializer){
		GameMaster.canPause = false;
		currentLevel = initializer.levelScript;
		UI.getPage("launcher").hide(true);
	}

	public void init(){
		Global.finishedBoss = false;

		float maxX = Master.maxX;
		float minX = Master.minX;

		// Enemies get a band 1024 units wide centred on the play area, e.g. minX 0 and maxX 1024
		// give 0 to 1024.
		float enemyCenterX = (minX + maxX)*0.5f;
		BasicEnemy.centerMaxX = enemyCenterX + 512;
		BasicEnemy.centerMinX = enemyCenterX - 512;

		BasicEnemy.layer = GameObject.Find("Monsters").GetComponent<OrdereredLayer>();

		// The HUD pages are switched on only long enough for GameObject.Find, which finds active
		// objects only, to locate the speed meter and distance line.
		UI.getPage("hud1").gameObject.SetActive(true);
		UI.getPage("hud2").gameObject.SetActive(true);
		speedMeter = GameObject.Find("Speed").GetComponent<SpeedMeter>();
		distMeter = GameObject.Find("distanceMeter").GetComponent<DistanceLine>();
		UI.getPage("hud1").gameObject.SetActive(false);
		UI.getPage("hud2").gameObject.SetActive(false);
		bgColor = GameObject.Find("bgColor").GetComponent<tk2dSprite>();

		speedMeter.maxSpeed = 750f;
		speedMeter.curSpeed = 0;

		background = GameObject.Find("bgContainer").GetComponent<BG>();
		background.setBG("1");
		background.setColor(new Color(0.356f,0.478f,0.8f));

		BasicEnemy.numDangerous = 0;
		SpecialEnemy.numSpecial = 0;

		isInMainGameplay = false;
		points = 0;
		// Reads upgrade levels from GameMaster.mainStats, so that must be set before init runs.
		calcPotSpdConst();

		fillerSpawner = new TimelineSpawner();
		fillerSpawner.tag = "filler";
		fillerSpawner.isImportantSpawner =false;

		elapsedTime = 0;
		
		dangerSpawner = new TimelineSpawner();
		BasicEnemy.lifeUpHasSpawned = false;

		BasicProjectile.minX = Master.minX;
		BasicProjectile.maxX = Master.maxX;

		GameMaster.caller.Listen("beginMainGameplay",beginMainGameplay);
		GameMaster.caller.Listen("initializeGameplay",onInitializeGameplay0);
		BaseParticle.particleCam = GameObject.Find("gameplayCam").GetComponent<Camera>();
		goldGiven = goldGiven2=0;
		comboBoostProgress = 0;

		inBoss = false;
		
		GameMaster.caller.Listen("enterFloorCutscene",onFloor);
		GameMaster.caller.Listen("exitFloorCutscene",onExitFloor);
		GameMaster.caller.Listen("spawnBonus",makeSpawnBonus);
		GameMaster.caller.Listen("spawnSpecialFinish",finishSpawnSpecial);
		

		GameMaster.caller.Listen("spawnSpecial",onSpawnSpecial);
		GameMaster.caller.Listen("dieBegin",onDieBegin);
		Shadow.lavaPercent = 0;
		Shadow.opacity = 0;
		
		BonusSpawner.caller = GameMaster.caller;

		//preloads:
		Pooled.preload("cage");


		
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");
		Pooled.preload("Sparkle");

		var go = Pooled.preload("enemies/monsters/basicLv1");

		// ShadowCaster.visible reads the shadow that ShadowCaster.Start creates, so this is queued
		// with a delay of 1 rather than set at once.
		PuppetMaster.WaitToDo(()=>go.GetComponent<ShadowCaster>().visible = false,1);

		initMissions();
	}

	/// <summary>
	/// A gold mission without a reset trigger copies its advancement into advParam1. The method
	/// then drops itself from MissionMaster's Initialized listeners, unlocks the infinite mission
	/// when the story is done and no mission is enabled, and re-verifies missions.
	/// </summary>
	private void initMissions(){
		MissionVO toMod = MissionMaster.getMissionByGroup("gold");
		if(toMod!=null && toMod.resetTrigger==string.Empty ){
			toMod.advParam1 = toMod.advancement;
		}
		MissionMaster.caller.CancelListen("Initialized",initMissions);

		if(Master.stats.finishedStory && MissionMaster.noMissionEnabled){
			MissionMaster.unlock("infinite");
		}
		MissionMaster.verifyMissions();
	}

	private void onInitializeGameplay0(){
		PuppetMaster.WaitToDo(onInitializeGameplay);
	}
	
	/// <summary>
	/// Until beginMainGameplay runs, only updateDist is registered per frame, so distance moves but
	/// lava speed and the clock are not updated.
	/// </summary>
	private void onInitializeGameplay(){
		if(Master.stats.bonusSpawns!=null){
			startBonus();
		}

		AudioController.PlayMusic("Shop");
		AudioController.SetCategoryVolume("Music",0.7f,0.3f);

		doors = currentLevel.doors;

		PuppetMaster.WaitToDo(FPI.instance.showMissionsToDo,20,ActiveState.Play);

		GameMaster.gameState = GameMaster.playState;

		PuppetMaster.SetUpdate(updateDist,"helperMainUpdate",ActiveState.Play);

		var launcher = ((LaunchMeter)UI.getPage("launcher"));
		launcher.show(false,false);
		PuppetMaster.WaitToDo(launcher.beginLaunching,20,"waitLaunch",ActiveState.Play);

		if(Global.infiniteMode){
			lavaSpeed = 15;
			Master.stats.showArrows = false;
			Flurry.addParam("num_died",Master.stats.numdiedInfinite.ToString());
			Flurry.logEvent("playInfinite",true);
		}
		else{
			lavaSpeed = 6;
			Flurry.addParam("num_died",Master.stats.numdied.ToString());
			Flurry.logEvent("play",true);
		}

	
		// Mission progress stays open in infinite mode or while story missions are unfinished,
		// unless every mission is finished; the timer shows only when progress is locked and the
		// story is finished.
		if((Global.infiniteMode || !Master.stats.finishedMissions) && !Master.stats.finishedAllMissions){
			MissionMaster.progressLocked = false;
		}
		else{
			MissionMaster.progressLocked = true;
		}
		timeEnabled = MissionMaster.progressLocked && Master.stats.finishedStory;
		
		monitor = new LevelEventMonitor();
		monitor.start(currentLevel.events);

		// Infinite mode simulates doors up to the best infinite distance and ranges the meter to
		// the last one; normal mode uses the door of the last floor reached and also passes the
		// final door.
		if(Global.infiniteMode){
			doors = LevelEventMonitor.simulateDoorsUpTo(Master.stats.bestDistanceInfinite);
			distMeter.start(doors[doors.Length-1],0,Master.stats.bestDistanceInfinite,doors);
		}
		else{
			distMeter.start(doors[Master.stats.lastFloor],0,Master.stats.bestDistanceNormal,doors,doors[doors.Length-1]);
		}
	}

	private void onDieBegin(){
		UI.hideGroup("hud");
		UI.getPage("time").hide();
		GameMaster.canPause = false;
		Flurry.endTimedEvent("playInfinite");
		Flurry.endTimedEvent("play");
	}
	
	/// <summary>
	/// Adds 0.75% of globalSpeed to currentDist per call, e.g. speed 200 adds 1.5, then passes the
	/// new distance to the monitor's event check.
	/// </summary>
	private void updateDist(){
		var speedLevel = globalSpeed * 0.0075f;

		currentDist += speedLevel;

		distMeter.update();
		monitor.checkEvents(currentDist);
	}

	private void onSpawnSpecial(){
		stopSpawning();
	}

	public void stopSpawning(){
		dangerSpawner.stopSpawning();
		fillerSpawner.stopSpawning();
		BonusSpawner.canSpawn = false;
	}
	
	/// <summary>
	/// Spawners restart through resetSpawning(20), and the music picks the Normal or Calm version
	/// of the current song by Lava.calm.
	/// </summary>
	private void finishSpawnSpecial(){
		isSpawningSpecial = false;
		dangerSpawner.resetSpawning(20);
		fillerSpawner.resetSpawning(20);
		BonusSpawner.canSpawn = true;
		MissionMaster.reset("kingGone");

		
		if(!Lava.calm){
			AudioController.PlayMusic("Level "+Global.songNum+" Normal");
		}
		else{
			AudioController.PlayMusic("Level "+Global.songNum+" Calm");
		}
	}

	/// <summary>
	/// Each rate shrinks by base * 0.2 * luck / 6, e.g. luck 3 turns gold 1500 into 1350 and luck 6
	/// into 1200. Bonuses stay off until startSpawning or a floor exit enables them.
	/// </summary>
	public void startBonus(){
		var luck = GameMaster.mainStats.luck;
		BonusSpawner.spawnArray = Master.stats.bonusSpawns.ToArray();
		BonusSpawner.canSpawn = false;
		BonusSpawner.setSpawnRate("gold",1500f - 1500f*(0.2f * luck / 6f),0.5f);
		BonusSpawner.setSpawnRate("bombs",3300f - 3300f*(0.2f * luck / 6f),0.5f);
		BonusSpawner.setSpawnRate("potion",4200f - 4200f*(0.2f * luck / 6f),0.5f);
		BonusSpawner.setSpawnRate("cor",9900f - 9900f*(0.2f * luck / 6f),0.5f);
		BonusSpawner.setSpawnRate("goodies",5100f - 5100f*(0.2f * luck / 6f),0.5f);
	}
	
	/// <summary>
	/// Raises a static flag for potion, cor, gold or bombs; goodies spawns a beast at once, and any
	/// other name is ignored.
	/// </summary>
	private void makeSpawnBonus(string bonus){
		if(bonus == "potion"){
			spawnAPotion = true;
		}
		else if(bonus == "cor"){
			spawnAHorn = true;
		}
		else if(bonus == "gold"){
			spawnGold = true;
		}
		else if(bonus =="bombs"){
			spawnBomb = true;
		}
		else if(bonus == "goodies"){
			spawnBeast();
		}
	}

	/// <summary>
	/// E.g. currentDist 300 of totalTime 1200 gives 0.25; infinite mode reports a constant 1.1.
	/// </summary>
	public float levelPercent{
		get{
			if(!Global.infiniteMode){
				return currentDist / currentLevel.totalTime;
			}
			else{
				return 1.1f;
			}
		}
	}

	/// <summary>
	/// E.g. armor, sword and boots at 3 each give 9 / 18 = 0.5.
	/// </summary>
	public float upgradeLevelCombat(){
		float total = 0f;
		total += GameMaster.mainStats.armor ;
		total += GameMaster.mainStats.sword ;
		total += GameMaster.mainStats.boots;
		total /= 18;
		return total;
	}

	private float maxGameplayTime;

	/// <summary>
	/// The rocket, bonus, extraction and oil sum maps onto the 10 entries of targetSpeedTime: sum
	/// 12 gives 12 / 24 * 9 = 4.5, truncated to index 4, value 115. The armor, sword and boots sum
	/// sets maxGameplayTime: sum 21 gives 3375 + 0.5 * 4725 = 5737.5.
	/// </summary>
	private void calcPotSpdConst(){
		float pot = 0f;
		pot += GameMaster.mainStats.rocket ;
		pot += GameMaster.mainStats.bonus ;
		pot += GameMaster.mainStats.extraction ;
		pot += GameMaster.mainStats.oil ;

		float con = 0f;
		con += GameMaster.mainStats.armor ;
		con += GameMaster.mainStats.sword ;
		con += GameMaster.mainStats.boots ;
		
		pot = pot/ 24 * (targetSpeedTime.Length - 1);
		currentTargetSpeedTime = targetSpeedTime[(int)pot];
		
		con /= 42;
		maxGameplayTime = 3375f + con * 4725;
	}
	
	/// <summary>
	/// Lava speed grows with distance through levelStep and, past 1350 ticks of realTime, with time
	/// through targetAdd; infinite mode uses base 15 and 90% of both terms.
	/// </summary>
	private void update(){
		var levelStep = 0.033f * Mathf.Pow(currentDist,0.857f);

		float targetAdd;
		
		// E.g. realTime 2700, currentTargetSpeedTime 115 and maxGameplayTime 3375 give 115 * 1350
		// / 3375 = 46.
		if(realTime > 1350){
			targetAdd = (currentTargetSpeedTime * (realTime - 1350) / maxGameplayTime);
		}
		else{
			targetAdd = 0;
		}
		
		// Friction removes a fraction of speed through the setter, so meter and display offsets
		// follow; it is skipped during a boss or when the character is not in game.
		if(MainChar.instance.inGame && !inBoss){
			globalSpeed -= globalSpeed * friction;
		}
		
		if(!Global.infiniteMode){
			lavaSpeed = 6 + levelStep + targetAdd;
		}
		else{
			lavaSpeed = 15 + levelStep*0.9f + targetAdd*0.9f;
		}

		updateDist();

		updateTime();

		addedDisplaySpeed *= 0.98f;
	}

	public int realTime=0;

	/// <summary>
	/// Ticks count only in main gameplay while pausing is allowed; realTime / 6 gives the tenths of
	/// a second that timify expects.
	/// </summary>
	private void updateTime(){
		if(isInMainGameplay && GameMaster.canPause){
			realTime ++;

			if(timeEnabled){
				UI.setText("TimeText",timify(realTime/6));
			}
		}
	}

	/// <summary>
	/// E.g. 1250 tenths gives 2 minutes, 5 seconds and 0 tenths, shown as 02:05:00; the trailing 0
	/// pads tenths to two digits.
	/// </summary>
	public string timify(int time){
		var minutes = (Mathf.FloorToInt(time/600));
		var seconds = (Mathf.FloorToInt((time % 600)/10));
		var tenths = (Mathf.FloorToInt((time % 600) % 10));
		string minutesText = minutes.ToString();
		string secondsText = seconds.ToString();
		string tenthsText = tenths.ToString();
		if (minutes < 10){
			minutesText = "0" + minutes;
		}
		if (seconds < 10){
			secondsText = "0" + seconds;
		}
		return minutesText + ":" + secondsText + ":" + tenthsText +"0";
	}

	public int combo{
		get{return _combo;}
		set{_combo = value;}
	}

	private float _globalSpeed;
	public float globalSpeed{
		get{return _globalSpeed;}
		// A rise from 100 to 120 subtracts 60 from Lava.addedDisplaySpeed and adds 20 to
		// addedDisplaySpeed; a drop of 20 adds only -4. speedMeter must already be assigned by
		// init.
		set{
			if(value<0){
				value = 0;
			}

			var toAdd = value - _globalSpeed;
			if(toAdd > 0){
				Lava.addedDisplaySpeed-=toAdd*3f;
			}

			_globalSpeed = value;
			
			speedMeter.curSpeed = value;
			
			if(toAdd<0){
				toAdd *= 0.2f;
			}
			
			addedDisplaySpeed += toAdd;
		}
	}
	
	public float lavaSpeed;

	/// <summary>
	/// Places a pooled object clamped 20 units inside the horizontal bounds and no lower than y
	/// -748, with z lowered by 20.
	/// </summary>
	public GameObject showPopup(string name, Vector3 myPos){
		var obj = Pooled.instantiate(name);
		
		if(myPos.x < Master.minX + 20){
			myPos.x = Master.minX + 20;
		}
		else if(myPos.x > Master.maxX - 20){
			myPos.x = Master.maxX - 20;
		}
		
		if(myPos.y < -748){
			myPos.y = -748;
		}
		
		myPos.z -= 20;

		obj.transform.position = myPos;

		return obj;
	}

	internal void launch(float percentThrow) {
		MissionMaster.beginGameplay();
		isInMainGameplay = true;
		MainChar.instance.launch(percentThrow);
		
		PuppetMaster.WaitToDo(()=>{UI.getPage("launcher").hide();},75,"hideLauncher",ActiveState.Play);
		
		addedDisplaySpeed = 0;
		
		UI.getPage("MissionOverviewForLaunch").hide();
		
		// HOTween finds the field by the name shadowIntensity, so renaming it breaks the tween;
		// each update copies it into Shadow.opacity.
		var tp = new TweenParms().Ease(EaseType.EaseInOutQuad).OnUpdate(setShadowIntensity).Prop("shadowIntensity",Shadow.opacityNormal);
		Tween.to(this,2,tp,ActiveState.Play);
		
		AudioController.SetCategoryVolume("Music",1f,0);
		
		// lastSong is static, so the track alternates between Level 1 and Level 2 across sessions,
		// starting at 1.
		if(lastSong!=1){
			lastSong = 1;
			AudioController.PlayMusic("Level 1 Calm");
		}
		else{
			lastSong = 2;
			AudioController.PlayMusic("Level 2 Calm");
		}
		Global.songNum = lastSong;
	}

	private static int lastSong=0;
	
	public float[] doors;
	
	public static tk2dSprite bgColor;

	public SpeedMeter speedMeter;
	public DistanceLine distMeter;

	public	int goldGiven = 0, goldGiven2 = 0;

	private void beginMainGameplay(){
		GameplayBegan = true;
		startSpawning();
		PuppetMaster.SetUpdate(update,"helperMainUpdate",ActiveState.Play);
	}

	private void startSpawning(){
		dangerSpawner.init(currentLevel.stepsThreatening[0]);
		fillerSpawner.init(currentLevel.steps[0]);
		BonusSpawner.canSpawn = true;
	}
	
	private bool GameplayBegan = false;

	/// <summary>
	/// The first floor exit also begins main gameplay; every exit restarts both spawners with
	/// resetSpawning(-20).
	/// </summary>
	private void onExitFloor(){
		if(!GameplayBegan){
			GameMaster.caller.Call("beginMainGameplay");
		}
		fillerSpawner.resetSpawning(-20);
		dangerSpawner.resetSpawning(-20);
		BonusSpawner.canSpawn = true;
	}
	
	public float comboBoostProgress;
	
	public float shadowIntensity;
	public float addedDisplaySpeed = 0;

	public bool inBoss;

	void setShadowIntensity(){
		Shadow.opacity = shadowIntensity;
	}

	public void destroy(){
		MissionMaster.reset("bombEnd");

		MissionMaster.reset("endGameSession");
	
		
		MissionMaster.reset("dash");
		MissionMaster.reset("hurt");
		MissionMaster.reset("kingGone");
		MissionMaster.reset("fellDown");
		
		AudioController.Stop("heartbeat_02");

		Flurry.endTimedEvent("playInfinite");
		Flurry.endTimedEvent("play");
	}
	private bool inEvent;
	public bool inPower;
	public int nextDoorHeight;

	public float friction = 0;

	/// <summary>
	/// exitPower hands friction back to the level monitor's checkFriction.
	/// </summary>
	public void enterPower(){
		inPower = true;
		
		friction = 0;
	}

	public void exitPower(){
		inPower = false;
		monitor.checkFriction();
	}

	/// <summary>
	/// Keeps speed at 35 or more, stops all spawning and plays the calm track unless the character
	/// has explosive strikes.
	/// </summary>
	private void onFloor(){
		if(GameMaster.helper.globalSpeed < 35){
			GameMaster.helper.globalSpeed = 35;
		}
		friction = 0;

		fillerSpawner.stopSpawning();
		dangerSpawner.stopSpawning();
		
		BonusSpawner.canSpawn = false;

		if(!MainChar.instance.explosiveStrikes){
			AudioController.PlayMusic("Level "+Global.songNum+" Calm");
		}

		isSpawningSpecial = false;
	}

	/// <summary>
	/// The spawnSpecial event reaches onSpawnSpecial, which stops the regular spawners before the
	/// wave starts in its own independent spawner.
	/// </summary>
	public void spawnSpecialWave(int lvl){
		isSpawningSpecial = true;

		SpecialEnemy.lastKillToGoodies = 0;
		SpecialEnemy.numSpecialKilled = 0;

		GameMaster.caller.Call("spawnSpecial");


		var spwnr = new TimelineSpawner();
		spwnr.isIndependent = true;
		spwnr.isImportantSpawner = true;
		spwnr.tag = "independent";
		spwnr.spawn(currentSpecialEnemyToSpawn(lvl));
		spwnr.addDoorListener();
	}
	
	public void spawnBeast(){
		var spwnr = new TimelineSpawner();
		spwnr.isIndependent = true;
		spwnr.spawn(new SVO("0-15",new string[]{"Beast"},"sides","7-8",
		                    "lightAngle","inward",string.Empty,"680-700"),true);
	}

	/// <summary>
	/// Level 1 gives one Tryoshka entry, level 2 two Ribble entries over mirrored x ranges, level 3
	/// the critter list, any other level null.
	/// </summary>
	public static SVO[] currentSpecialEnemyToSpawn(int lvl){
		var currentLevel = lvl;
		var numCritter = 0;
		
		var step1 = 8;
		var step2 = 10;

		System.Collections.Generic.List<SVO> lista = new System.Collections.Generic.List<SVO>();
		// A coin flip picks which of the ranges 270-412 and 612-754 the three king_Critter entries
		// start on; they then alternate.
		if(UnityEngine.Random.value>0.5f){
			lista.Add(new SVO("20-25",new string[]{"king_Critter"},"270-412","14-14","almostNullAngle","random",string.Empty,"auto"));
			lista.Add(new SVO("30-35",new string[]{"king_Critter"},"612-754","19-19","almostNullAngle","random",string.Empty,"auto"));
			lista.Add(new SVO("40-45",new string[]{"king_Critter"},"270-412","24-24","almostNullAngle","random",string.Empty,"auto"));
		}
		else{
			lista.Add(new SVO("20-25",new string[]{"king_Critter"},"612-754","14-14","almostNullAngle","random",string.Empty,"auto"));
			lista.Add(new SVO("30-35",new string[]{"king_Critter"},"270-412","19-19","almostNullAngle","random",string.Empty,"auto"));
			lista.Add(new SVO("40-45",new string[]{"king_Critter"},"612-754","24-24","almostNullAngle","random",string.Empty,"auto"));
		}
		// Adds 48 entries whose first range steps by 8 up to 376-384 while the second cycles
		// 10-16, 16-22 and 22-28.
		while(numCritter < 380){
			SVO svo = new SVO(numCritter + "-" + (numCritter+step1), new string[]{"king_CritterCritters"}, "320-704", step2 + "-" + (step2+6) , "lightAngle", "random", string.Empty,"auto");
			lista.Add(svo);
			numCritter += step1;
			step2 += 6;
			if (step2 > 22)	step2 = 10;
		}
		switch (currentLevel){

		case 1:
			return new SVO[]{ new SVO("15-30", new string[]{"king_Tryoshka1"}, "495-495", "23-25","almostNullAngle", "inward", string.Empty,"auto")};
			
		case 2:
			return new SVO[]{new SVO("0-25", new string[]{"king_Ribble"}, "114-263", "18-20", "angle", "inward", string.Empty,"auto"),
							 new SVO("0-25", new string[]{"king_Ribble"}, "761-910", "18-20","angle", "inward", string.Empty,"auto")};
			
		case 3:
			return lista.ToArray();
		default:
			return null;

		}
	}

	public bool isSpawningSpecial;
	public bool timeEnabled;

	/// <summary>
	/// Places the boss base at 0.45 of minX + maxX and y -1100, runs init2 after 60, and leaves
	/// only updateTime per frame.
	/// </summary>
	internal void encounterBoss() {
		PuppetMaster.SetUpdate(updateTime,"helperMainUpdate",ActiveState.Play);

		dangerSpawner.canSpawn = false;
		fillerSpawner.canSpawn = false;
		var bossBaseObj = Pooled.instantiate("bossBase");
		var boss = bossBaseObj.GetComponent<BossBase>();
		boss.transform.position = new Vector3((Master.minX+Master.maxX)*0.45f,-1100,-0.1f);

		PuppetMaster.WaitToDo(()=>{boss.init2();},60,ActiveState.Play);

		BonusSpawner.canSpawn = false;
	}

	/// <summary>
	/// Both conditions must hold: numDoors inside doors and not infinite mode.
	/// </summary>
	public void changeMaxHeight(int numDoors) {
		if(doors.Length > numDoors)
		if(!Global.infiniteMode)
		distMeter.updateShownDistance(doors[numDoors]);
	}
}
