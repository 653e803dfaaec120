/*
 * Keeps the single stats object alive across scenes and saves or loads its component tree as JSON
 * in PlayerPrefs. reset swaps each listed component for a fresh one but keeps unlock and settings
 * values. updateStats points Master.stats at the GameStats component and announces the change
 * through a deferred call.
 */
using UnityEngine;

public class StatsCentral:MonoBehaviour{
	public static StatsCentral instance;
	
	public bool willReset = false;
	
	public static bool canSave = true;
	public void init(){
		instance = this;
		
		DontDestroyOnLoad(gameObject);
		
		transform.position = new Vector3(100,0,0);
	}
	
	private static string FILE_NAME = "stats.sav";
	
	public static void load(){
		LevelSerializer.PlayerName = "default";
		if(instance.willReset){
			save();
		}
		
		if(canSave){
			var file = PlayerPrefs.GetString(LevelSerializer.PlayerName);
			// Only strings over 50 characters are loaded; load errors are caught and ignored,
			// leaving current stats in place.
			if(file != string.Empty && file.Length > 50){
				try{
					JSONLevelSerializer.LoadObjectTree(file,instance.onComplete);
				}
				catch{
				}
			}
		}
		
		instance.updateStats();
	}
	
	public static void save(){
		if(canSave){
			
			var mStats = instance.GetComponent<GameStats>();
			
			// The tree is serialized while mainStats is null, then the link is restored from the
			// component.
			mStats.mainStats = null;
			
			var toSave = JSONLevelSerializer.SaveObjectTree(instance.gameObject);
			
			PlayerPrefs.SetString(LevelSerializer.PlayerName,toSave);
			
			mStats.mainStats = instance.GetComponent<MainCharStatsVO>();
			
			PuppetMaster.WaitToDo(PlayerPrefs.Save,2,"saveGame");
		}
	}
	
	public static void reset(){
		var aaa = Master.stats.unlockedGame;

		var cam = Master.stats.camRatio;
		var lang = Master.stats.language;
		var sfx = Master.stats.sfxPercent;
		var bgm = Master.stats.bgmPercent;

		var pi = instance.GetComponent<PrefabIdentifier>();
		var owc = pi.Components;
		
		foreach(string soc in owc){
			Radical.RemoveComponent(instance.gameObject,System.Type.GetType((string)soc));
			instance.gameObject.AddComponent((string)soc);
		}
		
		GameMaster.mainStats = instance.GetComponent<MainCharStatsVO>();
		
		instance.updateStats();

		// Written after updateStats, when Master.stats already points to the new GameStats.
		Master.stats.unlockedGame = aaa;

		Master.stats.camRatio = cam;
		Master.stats.language = lang;
		Master.stats.sfxPercent = sfx;
		Master.stats.bgmPercent = bgm;
	}
	
	public static void getStatsForChar(MainChar chr){
		MainCharStatsHandler.instance.setStats(chr);
	}
	
	
	
	private void updateStats(){
		var obj = instance.GetComponent<GameStats>();
		
		obj.mainStats = instance.GetComponent<MainCharStatsVO>();
		
		Master.stats = obj;
		
		PuppetMaster.WaitToDo(updateStats2,0,"updateStats");
		
	}

	private void updateStats2(){
		Master.caller.Call("updateStats");
	}
	
	/// <summary>
	/// The loaded object becomes the instance and persists across scenes.
	/// </summary>
	private void onComplete(JSONLevelLoader obj){
		DontDestroyOnLoad(obj.Last);
		instance = obj.Last.GetComponent<StatsCentral>();
		instance.updateStats();
	}
}
