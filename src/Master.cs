/*
 * A global bootstrap that starts lazily: the first read of stats or caller runs start, which sets
 * the resolution, creates the Caller, loads the UI scene when needed and initialises StatsCentral.
 * The started flag limits start's body to one run.
 */
using UnityEngine;

public static class Master
{
	public static bool started = false;
	public static Global global;
	public static GameStats stats {
		get {
			if(_caller == null)
				start();
			return _stats;
		}
		set {
			_stats = value;
		}
	}
	private static GameStats _stats;
	private static Caller _caller;
	public static Caller caller
	{
		get
		{
			if(_caller == null)
				start();
			return _caller;
		}
	}
	public static float minX, maxX, ratio;

	public static void setPlatform()
	{
		// Set platform resolution handling
		tk2dSystem.CurrentPlatform = "1x";
		if( Screen.fullScreen ) {
			// Fullscreen runs at 1920x1080, and windowed mode at 1280x720.
			Screen.SetResolution(1920, 1080, Screen.fullScreen);
		} else {
			Screen.SetResolution(1280, 720, Screen.fullScreen);
		}
	}
	
	public static void start ( bool fromStub = false )
	{
		if(!started) {
			ControllerInterface.player = OuyaSDK.OuyaPlayer.player1;
			
			setPlatform();
			
			started = true;
			_caller = new Caller();
			
			//load levels
			if(!UI.exists && !fromStub)
				Application.LoadLevelAdditive("UI");
			
			StatsCentral sCent;
			// With the UI present, or when called from the stub, a live copy of _stats is
			// instantiated and saving is allowed. Otherwise the prefab's own component is used and
			// saving is disabled.
			if(UI.exists || fromStub) {
				StatsCentral.canSave = true;
				GameObject go = (GameObject) GameObject.Instantiate(Resources.Load("_stats"));
				sCent = go.GetComponent<StatsCentral>();
			} else {
				StatsCentral.canSave = false;
				sCent = ((GameObject) Resources.Load("_stats")).GetComponent<StatsCentral>();
			}
			
			sCent.init();
			StatsCentral.load();
			
			UI.begin();
			
			Application.targetFrameRate = 60;
		}
	}
	
	public static void startGameplay()
	{
	}
	
	public static void startScene(string name)
	{
		Application.LoadLevel(name);
	}
}
