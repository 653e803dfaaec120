/*
 * Keeps all mission state in statics: each MissionVO constructor adds itself to a per-group list,
 * a fixed array of MissionSlot shows the active missions, and AchievementSlot entries are tracked
 * beside them. Game code reports progress through incrementMission, setMission and call, which
 * either raise trigger events on the shared caller for the slots to handle or write advancement
 * directly, capped at goal. getNewMissions refills slots through getAMission, which picks among
 * ready missions of the lowest difficulty whose group is not held by a chosen or disabled mission.
 * save writes everything to PlayerPrefs as bracketed key=value text, and load reads it back
 * through parse. Awake must run before anything uses caller, and startStatic must run before slots
 * is touched.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class MissionMaster : MonoBehaviour {
	/// <summary>
	/// Keyed by MissionVO.group and filled only by addMission, which every MissionVO constructor
	/// calls, so the null mission and each AchievementVO also land here.
	/// </summary>
	private static Dictionary<string, List<MissionVO>> missions = new Dictionary<string, List<MissionVO>>();
	/// <summary>
	/// Set to checkMission by startStatic when nothing has been assigned before it runs.
	/// </summary>
	public static Func<MissionSlot,bool> defaultMissionCheck;
	public static Func<MissionInfos,MissionInfos> defaultMissionInfo;
	/// <summary>
	/// getNewMissions hands out no missions once getCompletedMissionCount reaches this value;
	/// resetAll restores 40 and load overwrites it from the save.
	/// </summary>
	public static int currentGoal = 40;
	/// <summary>
	/// Read once by startStatic to size slots, so changing it after startup has no effect.
	/// </summary>
	public static int slotsCount = 3;
	
	public static MissionSlot[] slots;
	
	public static int currentLevel = 0;
	/// <summary>
	/// Id lookup rebuilt by getMissionList at the start of load; parseSlots and parseVOs resolve
	/// saved ids through it.
	/// </summary>
	private static Dictionary<string, MissionVO> missionArray;
	public static int difficultyLevel = 1;
	/// <summary>
	/// Blocks slot progress, call, slot beginGameplay and newMissionsAvailable, while achievement
	/// progress in setMission and incrementMission keeps updating.
	/// </summary>
	public static bool progressLocked = false;

	public static AchievementSlot[] achievements = new AchievementSlot[0];
	public static Dictionary<string, AchievementVO> achievementVOs = new Dictionary<string, AchievementVO>();

	public static Caller caller;
	private static MissionVO _missionNull;
	private static bool started;
	private static MissionVO missionNull {
		get {
			if(_missionNull == null) {
				// The MissionVO constructor gives this the id "null_0_null" (group "null",
				// difficulty 0, trigger "null") and adds it to missions, so it is also written in
				// save's mission list; noMission keeps getAMission from picking it.
				_missionNull = new MissionVO("null", "null", 0, "null", 1);
				_missionNull.missionStatus = MissionStatus.noMission;
			}
			return _missionNull;
		}
	}
	
	public static bool ready = false;
	/// <summary>
	/// Added on top of the counted completed missions in getCompletedMissionCount; reset sets it
	/// back to 0.
	/// </summary>
	public static int numMissionsToAdd = 0;
	private static string FILE_NAME = "missions.sav";
	
	void Awake() {
		// Created here so it exists before AchievementStripe.Start and the MissionSlot mission
		// setter add listeners to it.
		caller = new Caller();
		caller.Listen("AchievementSocialPlatformReady", onSocialReady);
		//We need to use this call to update the achievement status in the
		//social network service because we need to respect the call ordering:
		//First authentication and then setAchievementProgress for those that might
		//had change during the offline period.
	}

	/// <summary>
	/// Re-sends every achievement's progress: one whose status has moved away from achievement is
	/// sent its full goal, one still at achievement status its current advancement.
	/// </summary>
	void onSocialReady() {
		foreach(AchievementSlot achievement in achievements) {
			if(achievement.mission.missionStatus != MissionStatus.achievement)
				SteamShell.setAchievementProgress(achievement.mission.id, achievement.mission.goal);
			else
				SteamShell.setAchievementProgress(achievement.mission.id, achievement.mission.advancement);
		}
	}

	void Start() {
		// started is static, so only the first MissionMaster builds the slots; startStatic checks
		// the flag again itself.
		if(!started)
			startStatic();
		DontDestroyOnLoad(gameObject);
	}
	
	public static void registerAchievement(AchievementSlot slot) {
		// The array is copied into a list and rebuilt on each call, so every registration
		// allocates a new array one entry longer.
		List<AchievementSlot> list = new List<AchievementSlot>(achievements);
		list.Add(slot);
		achievements = list.ToArray();
	}

	public static void startMissions() {
		// A saved state restores the slots; only without one are fresh missions handed out.
		// "Initialized" fires after either path, which is when AchievementStripe builds its slots.
		if(!load()) {
			getNewMissions(false);
		}
		ready = true;
		caller.Call("Initialized");
	}

	/// <summary>
	/// Transform int to string, and have , every three zero
	/// </summary>
	public static string spacify(int val) {
		// Inserts a comma every three digits counted from the right, e.g. 1234567: len 7 becomes
		// 4, giving "1234,567", then 1, giving "1,234,567"; 999 is left unchanged.
		string str = val.ToString();
		List<char> chars = new List<char>(str.ToCharArray());
		int len = chars.Count;
		// The minus sign is left out of the digit count.
		if(str.IndexOf("-") == 0)
			len--;
		while(len - 3 > 0) {
			len-=3;
			chars.Insert(len, ',');
		}
		return new string(chars.ToArray());
	}

	public static bool aMissionHasFinished() {
		bool hasFinished = false;
		// Slots with a null mission are skipped; the method returns false when no slot holds a
		// mission at finishedThisRun.
		foreach(MissionSlot ms in slots) {
			if(ms.mission != null && ms.mission.missionStatus == MissionStatus.finishedThisRun)
				return true;
		}
		return hasFinished;
	}
	
	public static bool checkMission(MissionSlot mission) {
		// True once advancement reaches or passes goal; advancement is capped at goal elsewhere,
		// so in practice this means equal.
		return mission.mission.advancement >= mission.mission.goal;
	}
	
	/// <summary>
	/// Returns the first slot whose mission has this id, or null; every slot must hold a non-null
	/// mission, as startStatic-built slots are not checked here.
	/// </summary>
	public static MissionSlot getMissionSlot(string id) {
		foreach(MissionSlot each in slots) {
			if(each.mission.id == id)
				return each;
		}
		
		return null;
	}
	
	public static MissionVO getMissionByGroup(string group) {
		foreach(MissionSlot each in slots) {
			if(each.mission.group == group)
				return each.mission;
		}
		
		return null;
	}
	
	public static MissionSlot getMissionSlotFromTrigger(string trigger) {
		foreach(MissionSlot each in slots) {
			if(each.mission.trigger == trigger)
				return each;
		}
		
		return null;
	}
	
	/// <summary>
	/// No bounds check: index must be between 0 and slotsCount - 1.
	/// </summary>
	public static MissionSlot getMissionSlot(int index) {
		return slots[index];
	}

	public static void setMission(string name, int inc) {
		if(!progressLocked) {
			// An amount of 1 is raised as the trigger event so listening slots handle it; any
			// other amount replaces advancement directly.
			if(inc == 1) {
				call(name);
			}
			else {
				MissionSlot ms = getMissionSlotFromTrigger(name);
				if(ms != null) {
					ms.mission.advancement = inc;
					// Caps at goal, e.g. goal 10 and setMission("x", 25) leave advancement at 10.
					ms.mission.advancement = Mathf.Min(ms.mission.goal, ms.mission.advancement);
					ms.simpleUpdate();
				}
			}
		}
		// Achievements are updated even while progressLocked is set, but only those still at
		// achievement status and whose trigger equals name; each change is also pushed through
		// SteamShell.setAchievementProgress.
		if(achievements.Length > 0) {
			foreach(AchievementSlot achievement in achievements) {
				if(achievement.mission.trigger == name && achievement.mission.missionStatus == MissionStatus.achievement) {
				    achievement.mission.advancement = inc;
				    achievement.mission.advancement = Mathf.Min(achievement.mission.goal, achievement.mission.advancement);
				    achievement.simpleUpdate();
					SteamShell.setAchievementProgress(achievement.mission.id, achievement.mission.advancement);
				}
			}
		}
	}

	/// <summary>
	/// Same flow as setMission, but adds instead of replacing: advancement 8, goal 10, inc 5 gives
	/// 13, capped to 10.
	/// </summary>
	public static void incrementMission(string name, int inc = 1) {
		if(!progressLocked) {
			if(inc == 1) {
				call(name);
			}
			else {
				MissionSlot ms = getMissionSlotFromTrigger(name);
				if(ms != null) {
					ms.mission.advancement += inc;
					ms.mission.advancement = Mathf.Min(ms.mission.goal, ms.mission.advancement);
					ms.simpleUpdate();
				}
			}
		}
		if(achievements.Length > 0) {
			foreach(AchievementSlot achievement in achievements) {
				if(achievement.mission.trigger == name && achievement.mission.missionStatus == MissionStatus.achievement) {
				    achievement.mission.advancement += inc;
				    achievement.mission.advancement = Mathf.Min(achievement.mission.goal, achievement.mission.advancement);
				    achievement.simpleUpdate();
					SteamShell.setAchievementProgress(achievement.mission.id, achievement.mission.advancement);
				}
			}
		}
	}
	
	/// <summary>
	/// Slots start gameplay only when progress is unlocked; achievement slots always do.
	/// </summary>
	public static void beginGameplay() {
		if(!progressLocked) {
			foreach(MissionSlot slot in slots) {
				slot.beginGameplay();
			}
		}
		foreach(AchievementSlot achievement in achievements) {
			achievement.beginGameplay();
		}
	}

	public static void addMission(MissionVO mission) {
		// The group list is created on first use, so missions keep their construction order within
		// a group.
		if(!missions.ContainsKey(mission.group))
			missions.Add(mission.group, new List<MissionVO>());
		missions[mission.group].Add(mission);
	}

	/// <summary>
	/// Only locked missions with this key become ready; missions at any other status are left
	/// alone.
	/// </summary>
	public static void unlock(string key) {
		foreach(KeyValuePair<string, List<MissionVO>> mission in missions) {
			foreach(MissionVO missionIn in mission.Value) {
				if(missionIn.key == key && missionIn.missionStatus == MissionStatus.locked) {
					missionIn.missionStatus = MissionStatus.ready;
				}
			}
		}
	}
	
	public static void getNewMissions(bool preventive = false) {
		// The completed count is taken before refilling, and counting it also promotes finished
		// missions that no slot shows.
		if(getCompletedMissionCount() < currentGoal) {
			foreach(MissionSlot each in slots) {
				bool test = false;
				if(each.mission == null) test = true;
				else test = each.mission.missionStatus != MissionStatus.chosen && each.mission.missionStatus != MissionStatus.disabled && (each.mission.missionStatus != MissionStatus.finishedThisRun || !preventive);
				if(test) {
					giveNewMissionToSlot(each);
				}
			}
		}
	}
	
	/// <summary>
	/// Counts every mission at finished status, plus missions at finishedThisRun, bought, disabled
	/// or chosen that no slot holds; those are switched to finished as they are counted.
	/// </summary>
	public static int getCompletedMissionCount() {
		int completed = 0;
		foreach(KeyValuePair<string, List<MissionVO>> missionList in missions) {
			foreach(MissionVO mission in missionList.Value) {
				if(mission.missionStatus == MissionStatus.finished) completed++;
				else if(mission.missionStatus == MissionStatus.finishedThisRun || mission.missionStatus == MissionStatus.bought || mission.missionStatus == MissionStatus.disabled || mission.missionStatus == MissionStatus.chosen) {
					if(!missionIsShown(mission)) {
							mission.missionStatus = MissionStatus.finished;
							completed++;
					}
				}
			}
		}
		completed += numMissionsToAdd;
		return completed;
	}

	private static bool missionIsShown(MissionVO mission) {
		foreach(MissionSlot slot in slots) {
			// Reference comparison, so only the same MissionVO instance counts as shown.
			if(mission == slot.mission)
				return true;
		}
		return false;
	}
	
	public static void giveNewMissionToSlot(MissionSlot slot) {
		slot.receiveMission(getAMission());
	}

	public static void call(String name) {
		// Nothing is raised while progress is locked, so slots listening on the trigger see no
		// progress.
		if(!progressLocked)
			caller.Call(name);
	}
	
	private static MissionVO getAMission() {
		List<MissionVO> missionsIn = new List<MissionVO>();
		// Running minimum: each accepted mission lowers it, so later missions must be at most as
		// hard as the last one accepted.
		int maxDifficulty = 1000;
		foreach(KeyValuePair<string, List<MissionVO>> mission in missions) {
			
			// Groups held by a chosen or disabled mission in a slot are skipped entirely.
			if(mission.Value.Count > 0 && !groupAlreadyTaken(mission.Key)) {
				foreach(MissionVO missionIn in mission.Value) {
					if(missionIn.missionStatus == MissionStatus.ready && missionIn.difficulty <= maxDifficulty) {
						missionsIn.Add(missionIn);
						maxDifficulty = missionIn.difficulty;
					}
				}
			}
		}
		// Every ready mission at the lowest difficulty is accepted in the first pass, so this
		// filter leaves exactly those, e.g. difficulties 3, 1, 2, 1 accept 3, 1 and 1, and keep
		// the two 1s.
		if(missionsIn.Count > 0) {
			List<MissionVO> missionFinalChoice = new List<MissionVO>();
			foreach(MissionVO vo in missionsIn) {
				if(vo.difficulty <= maxDifficulty)
					missionFinalChoice.Add(vo);
			}
			// Index is floor(count × Random.value).
			return missionFinalChoice[(int)(missionFinalChoice.Count * UnityEngine.Random.value)];
		}
		// With nothing eligible, the shared null mission is handed out.
		return missionNull;
	}
	
	private static bool groupAlreadyTaken(string group) {
		foreach(MissionSlot slot in slots) {
			//Check if there is a group of the same type enabled
			if(slot.mission != null && slot.mission.group == group && (slot.mission.missionStatus == MissionStatus.chosen || slot.mission.missionStatus == MissionStatus.disabled)) {
				return true;
			}
		}
		return false;
	}

	public static void save() {
		// Layout: [slots],[all
		// MissionVOs],[achievements],[difficultyLevel=..,currentLevel=..,currentGoal=..]; each
		// inner entry is itself a bracketed key=value list.
		string str = "[";
		foreach(MissionSlot slot in slots)
			str += slot.serialize() + ",";
		// Drops the trailing comma after the last slot.
		str = str.Substring(0,str.Length-1);
		str += "],";

		str += "[";
		foreach(KeyValuePair<string, List<MissionVO>> subGroup in missions) {
			foreach(MissionVO missionVO in subGroup.Value) 
				str += missionVO.serialize() + ",";
		}
		str = str.Substring(0,str.Length-1);
		str += "]";

		// The trailing comma and an empty group are left in here; parse ignores a comma between
		// closed entries and adds no pair for "[]".
		str += ",[";
		foreach(AchievementSlot achievementVO in achievements) 
			str += achievementVO.mission.serialize() + ",";
		str += "]";
		
		str += ",[difficultyLevel=" + MissionMaster.difficultyLevel + ",currentLevel=" + MissionMaster.currentLevel + ",currentGoal=" + MissionMaster.currentGoal + "]";
		
		// Stored per player under LevelSerializer.PlayerName followed by "missions"; load reads
		// the same key.
		PlayerPrefs.SetString(LevelSerializer.PlayerName + "missions", str);

		// PlayerPrefs.Save is handed to PuppetMaster.WaitToDo with 2 and the "saveMission" label
		// rather than called here.
		PuppetMaster.WaitToDo(PlayerPrefs.Save, 2, "saveMission");
	}
	
	private static bool load() {
		if(PlayerPrefs.HasKey(LevelSerializer.PlayerName + "missions")) {
			MissionMaster.difficultyLevel = 5;
			// Must run first: parseSlots and parseVOs look saved ids up in missionArray, so all
			// MissionVOs must already be constructed.
			getMissionList();
			string str = PlayerPrefs.GetString(LevelSerializer.PlayerName + "missions");
			Hashtable missionsHash = parse(str);
			parseSlots((Hashtable)missionsHash[0]);
			parseVOs((Hashtable)missionsHash[1]);
			Hashtable lvlStats;
			// A string with only three groups has no achievement group, so its level stats sit at
			// index 2.
			if(missionsHash.Count >= 4) {
				parseAchievements((Hashtable)missionsHash[2]);
				lvlStats = (Hashtable)missionsHash[3];
			}
			else {
				lvlStats = (Hashtable)missionsHash[2];
			}
			// Values come back from parse as strings, hence int.Parse.
			MissionMaster.difficultyLevel = int.Parse((string)lvlStats["difficultyLevel"]);
			MissionMaster.currentLevel = int.Parse((string)lvlStats["currentLevel"]);
			MissionMaster.currentGoal = int.Parse((string)lvlStats["currentGoal"]);
			return true;
		}
		return false;
	}

	private static void parseAchievements(Hashtable missionsHash) {
		// Entries whose id has no registered AchievementVO are skipped; the rest get their saved
		// status and advancement back.
		foreach(DictionaryEntry de in missionsHash) {
			AchievementVO vo = null;
			Hashtable info = (Hashtable) de.Value;
			achievementVOs.TryGetValue((string) info["id"], out vo);
			if(vo != null) {
				vo.missionStatus = (MissionStatus) int.Parse((string) info["missionStatus"]);
				vo.advancement = int.Parse((string) info["advancement"]);
			}
		}
	}
	
	private static void getMissionList() {
		// Dictionary.Add throws on a repeated id, so two MissionVOs with the same group,
		// difficulty and trigger make load fail.
		missionArray = new Dictionary<string, MissionVO>();
		foreach(KeyValuePair<string, List<MissionVO>> missionGroup in missions) {
			foreach(MissionVO missionInfo in missionGroup.Value) {
				missionArray.Add(missionInfo.id, missionInfo);
			}
		}
	}

	private static void parseVOs(Hashtable missionsHash) {
		foreach(DictionaryEntry de in missionsHash) {
			MissionVO vo = null;
			Hashtable info = (Hashtable) de.Value;
			// Only status is restored for missions; advancement is restored only for missions that
			// sit in a slot.
			missionArray.TryGetValue((string) info["id"], out vo);
			if(vo != null) {
				vo.missionStatus = (MissionStatus) int.Parse((string) info["missionStatus"]);
			}
		}
	}
	
	private static void parseSlots(Hashtable missionsHash) {
		foreach(DictionaryEntry de in missionsHash) {
			Hashtable info = (Hashtable) de.Value;
			
			// Slots are placed by their saved index rather than by entry order, since Hashtable
			// enumeration order is not the insertion order.
			MissionSlot slot = slots[int.Parse((string) info["index"])];
			string id = (string) info["id"];
			
			// The null mission's id; it and any id no longer in missionArray both leave the slot
			// on missionNull.
			if(id != "null_0_null") {
				MissionVO vo = null;
				missionArray.TryGetValue(id, out vo);
				
				if(vo != null) {
					slot.receiveMission(vo);
					slot.mission.advancement = int.Parse((string) info["advancement"]);
				}
				else {
					slot.receiveMission(missionNull);
				}
			}
			else {
				slot.receiveMission(missionNull);
			}
		}
	}
	
	/// <summary>
	/// Parse a string into an array of hashtables
	/// </summary>
	/// <returns>
	/// The hastables.
	/// </returns>
	/// <param name='str'>
	/// String to be parsed.
	/// </param>
	private static Hashtable parse(string str) {
		// Returns a root table whose integer keys 0, 1, … hold the top-level bracket groups in
		// order, each nested the same way. E.g. "[a=1,b=2],[c=3]" gives
		// {0:{a:"1",b:"2"},1:{c:"3"}}.
		Hashtable info = new Hashtable();
		
		int brackets = 0, lastIndex = 0;
		int index = -1;
		char[] chars = str.ToCharArray();
		int len = chars.Length;
		
		List<Hashtable> table = new List<Hashtable>();
		Hashtable current =info;
		table.Add(info);
		bool delayed = false;
		
		while((index = index + 1)<len) {
			char c = chars[index];
			switch(c) {
			// Opening a bracket pushes a new table and starts a pending key=value at the next
			// character.
			case '[': 
				current = new Hashtable();
				table.Add(current);
				brackets++;
				lastIndex = index;
				delayed = true;
			break;
			
			case ']': 
				brackets--;
				// Stores the last pair before the closing bracket, since no comma follows it.
				if(delayed && index > lastIndex + 1) {
					// An empty [] adds no pair.
					string[] equality = str.Substring(lastIndex+1, index - lastIndex - 1).Split('=');
					current.Add(equality[0], equality[1]);
					lastIndex = index;
				}
				// Pops the table being closed and adds it to its parent under the parent's current
				// count, so children get keys 0, 1, 2 in the order they close.
				current = table[table.Count-1];
				table.Remove(current);
				Hashtable head = table[table.Count-1];
				head.Add(head.Count, current);
				delayed = false;
			break;
			
			case ',': 
				// A comma only ends a pair inside an open entry; commas between closed entries
				// fall through with delayed false.
				if(delayed) {
					string[] equality = str.Substring(lastIndex + 1, index - lastIndex - 1).Split('=');
					current.Add(equality[0], equality[1]);
					lastIndex = index;
				}
			break;
			}
		}
		
		return info;
	}

	internal static void reset(string reset) {
		// Raises the reset name as an event, then zeroes every achievement whose resetTrigger
		// matches, whatever its status.
		call(reset);
		if(achievements.Length > 0) {
			foreach(AchievementSlot achievement in achievements) {
				if(achievement.mission.resetTrigger == reset) {
				    achievement.mission.advancement = 0;
				    achievement.simpleUpdate();
				}
			}
		}
		numMissionsToAdd = 0;
	}

	//Static circumvent
	internal static void startStatic() {
		// Runs once; slots are filled with plain MissionSlot objects holding no mission.
		if(!started) {
			if(defaultMissionCheck == null)
				defaultMissionCheck = checkMission;
			slots = new MissionSlot[slotsCount];
			int len = slots.Length;
			while(len-->0) {
				slots[len] = new MissionSlot();
			}
			started = true;
		}
	}

	internal static void giveMission(MissionSlot missionSlot) {
		giveNewMissionToSlot(missionSlot);
	}

	internal static void resetAll() {
		// Missions with a non-empty key go back to locked and wait for unlock; the rest become
		// ready. All progress is cleared before slots release their missions and are refilled.
		foreach(KeyValuePair<string, List<MissionVO>> missionList in missions) {
			foreach(MissionVO mission in missionList.Value) {
				if(mission.key != string.Empty)
					mission.missionStatus = MissionStatus.locked;
				else
					mission.missionStatus = MissionStatus.ready;
				mission.advancement = 0;
			}
		}
		foreach(MissionSlot slot in slots) {
			slot.releaseLastMission();
		}
	
		MissionMaster.currentGoal = 40;
		// currentGoal and difficultyLevel are reset before getNewMissions so the goal check uses
		// 40.
		MissionMaster.difficultyLevel = 0;
		
		getNewMissions();
	}

	public static bool noMissionEnabled 
	{
		get
		{
			foreach(MissionSlot slot in slots) {
				// True only when every slot holds a noMission mission; each slot must hold a
				// non-null mission.
				if(slot.mission.missionStatus != MissionStatus.noMission) return false;
			}
			return true;
		}
	}
	
	public static bool newMissionsAvailable
	{
		get
		{
			// While locked this reports false, so verifyMissions hands out nothing.
			if(progressLocked)
				return false;
			foreach(KeyValuePair<string, List<MissionVO>> missionList in missions) {
				foreach(MissionVO mission in missionList.Value) {
					if(mission.missionStatus == MissionStatus.ready) return true;
				}
			}
			return false;
		}
	}


	//Achievements

	internal static MissionVO getAchievement(string title) {
		// Throws KeyNotFoundException for a title that was never registered.
		return achievementVOs[title];
	}
	
	internal static void registerAchievementVO(AchievementVO val) {
		// Called from the AchievementVO constructor; a second achievement with the same title
		// makes Add throw.
		achievementVOs.Add(val.title, val);
	}

	internal static void verifyMissions() {
		// Preventive refill: slots holding a mission finished this run keep it.
		if(newMissionsAvailable) {
			getNewMissions(true);
		}
	}

	internal static void nullAllCurrentMissions() {
		foreach(MissionSlot slot in slots) {
			// Promotes finished-this-run missions before the slot drops them, so they are not
			// counted again.
			if(slot.mission.missionStatus == MissionStatus.finishedThisRun)
				slot.mission.missionStatus = MissionStatus.finished;
			// Goes through the MissionSlot setter, so a listener on the "null" trigger is added
			// for each slot.
			slot.mission = missionNull;
		}
	}

	internal static string getMissionStats() {
		string str = string.Empty;
		// One "|id, status|" line per mission, in group order.
		foreach(KeyValuePair<string, List<MissionVO>> group in missions)
			foreach(MissionVO each in group.Value)
				str += "\n|" + each.id + ", " + each.missionStatus + "| "; 
		return str;
	}
	
	internal static void retroCheckAchievements() {
	}
}
