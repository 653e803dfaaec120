/*
 * Static hub for one gameplay session. init stores the stats and initializer, finds the shaker and
 * the gameplay camera, and schedules init2 through PuppetMaster. Pause state lives in
 * PuppetMaster's gameState: pause sets it to Pause, and resume restores playState. endGameplay
 * tears down the helper, the Caller and the Play-mode updates.
 */
using UnityEngine;

public static class GameMaster
{
	public static GameHelper helper;
	private static Caller _caller;
	private static Initializer initializer;
	public static Camera cam;
	public static MainCharStatsVO mainStats;
	public static GameStats gameStats;
	public static Shaker camShaker;
	public static bool ready;
	public static float centerX;
	
	public static Caller caller
	{
		get
		{
			if(_caller == null)
				_caller = new Caller();
			return _caller;
		}
	}
	
	public static void init(Initializer initializer, MainCharStatsVO mainStats)
	{
		GameMaster.mainStats = mainStats;
		GameMaster.initializer = initializer;
		if(_caller == null)
			_caller = new Caller();
		// Throws if the scene has no object named Shaker.
		camShaker = GameObject.Find("Shaker").GetComponent<Shaker>();
		Puppet.SetCaller(ActiveState.Play,caller);

		#region camera setup
		cam = GameObject.Find("gameplayCam").GetComponent<Camera>();
		#endregion
		
		PuppetMaster.WaitToDo(init2,0,"waitInit",ActiveState.Generic);
		ready = true;
		
	}
	
	private static bool lastPressedPause;
	/// <summary>
	/// Edge-detects the pause button, so it toggles only on the frame the button goes down, and
	/// never in the Interface state.
	/// </summary>
	private static void update() {
		if(Input.GetButtonDown("Pause") 
			|| OuyaInput.GetButtonDown(OuyaButton.O,OuyaPlayer.player1)) {
			if(!lastPressedPause && PuppetMaster.gameState != ActiveState.Interface)
				TogglePause();
			lastPressedPause = true;
		} else {
			lastPressedPause = false;
		}
	}
	
	public static void TogglePause() 
	{
		if(canPause)
		{
			// TogglePause only ever pauses, and resuming goes through resumeAsked.
			if(PuppetMaster.gameState != ActiveState.Pause) {
				pauseAsked();
			}
		}
	}
	
	public static bool paused {
		get {
			return PuppetMaster.gameState == ActiveState.Pause;
		}
	}
	
	private static void init2()
	{
		// Listeners hear initialized before helper exists, and hear ready only after the helper is
		// built and play has resumed.
		caller.Call("initialized");
		
		helper = new GameHelper(initializer);
		helper.init();
		
		PuppetMaster.SetUpdate(update,"updateForPause",ActiveState.Generic);
		resume();
		caller.Call("ready");
		// Marks the button as held, so the press that resumed play isn't read as a new pause
		// press.
		caller.Listen("resumeGame", onResume);
		Resources.UnloadUnusedAssets();
	}
	
	private static void onResume()
	{
		lastPressedPause = true;
	}
	
	public static void diedNotEnoughWhite() {
		died();
	}
	
	public static void died()
	{
		compileGameStats();
		FPI.instance.showDied();
		// Removing the poller stops pause input over the death screen.
		PuppetMaster.SetUpdate(null,"updateForPause",ActiveState.Generic);
		pause();
	}
	
	private static void compileGameStats()
	{
		FPI.beginGameGold = Master.stats.golds;
		FPI.runDistance = (int) helper.currentDist;
		FPI.goldGiven = helper.goldGiven;
		FPI.goldGiven2 = helper.goldGiven2;
		// Example: 100 gold, distance 250.7, and 10 and 5 given sum to 365.7, which truncates to
		// 365.
		FPI.endGameGold = (int) (Master.stats.golds+helper.currentDist+helper.goldGiven+helper.goldGiven2);
		
		FPI.lastLastFloor = Master.stats.lastFloor;
		// The stored floor only grows, because it takes the larger of this run's door count and
		// the saved value.
		FPI.lastFloor = Mathf.Max(LevelEventMonitor.numDoors,Master.stats.lastFloor);
	}
	
	public static void endGameplay(bool forMenu = false)
	{
		// A null helper means no session is live, so repeated calls do nothing.
		if(helper != null) {
		helper.destroy();
		helper = null;
		caller.Destroy();
		// Clearing _caller lets the getter build a fresh Caller next session.
		_caller = null;
		PuppetMaster.gameState = ActiveState.Interface;
		PuppetMaster.SetUpdate(null,"updateForPause",ActiveState.Generic);
		PuppetMaster.CleanMode(ActiveState.Play);
		Pooled.clearPool();
		if(forMenu)
			Master.startScene("dummy");
		
		}
	}
	
	public static void pauseAsked()
	{
		if(canPause)
		{
			pause();
			FPI.instance.onPause();
		}
	}
	
	public static void pause()
	{
		gameState = ActiveState.Pause;
	}

	public static ActiveState gameState { 
		get {
			return PuppetMaster.gameState;
		}
		
		set {
			PuppetMaster.gameState = value;
		}
	}
	public static ActiveState playState { 
		get {
			return PuppetMaster.playState;
		}
		
		set {
			PuppetMaster.playState = value;
		}
	}

	public static void resumeAsked()
	{
		if(canPause) {
			resume();
			FPI.instance.onResume();
		}
	}
	
	public static void resume()
	{
		// resumeGame fires before the state changes, so listeners still see the old state.
		caller.Call("resumeGame");
		gameState = playState;
	}
	
	public static bool canPause {
		get {
			return _canPause;
		}
		set {
			// Also adds or removes the pause-input poller.
			if(value) {
				PuppetMaster.SetUpdate(update,"updateForPause",ActiveState.Generic);
			} else {
				PuppetMaster.SetUpdate(null,"updateForPause",ActiveState.Generic);
			}
			_canPause = value;
			
		}
	}
	private static bool _canPause = true;
}
