using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The point is to change only some functionalities of the program --
/// for example, when integrating with Google much code can change.
/// but when we need to support iOS, again much of it should be changed.
/// that is why it will go into this class. this class will have the proper interface.
/// </summary>
public class SteamShell {
	public static SteamShell gameCenter; //just a corridor to the public static class functions

	public static void BeginGameCenter() {
		
	}

	static bool authenticated = false;
	public static bool userAuthenticated {
		get {
			return authenticated;
		}
	}

	static void Authentified() {
	}
	
	public static void ShowAchievementUI() {
		
	}

	static Dictionary<string, FakeOnlineAchievement> translator = new Dictionary<string, FakeOnlineAchievement>();
	//local -> steam achievements
	static Dictionary<string, string> links = new Dictionary<string, string>();
	//achievements -> stats to listen
	static Dictionary<string, string> linksStats = new Dictionary<string, string>();
	//achievements -> list of int
	static Dictionary<string, int[]> showAchievement = new Dictionary<string, int[]>();

	public static void linkAchievement(string ingameName, string steamName, string statName, int[] showPoints = null) {
	}

	private static void achievementsLoaded() {
	}

	public static void setAchievementProgress(string achName, int adv) {
	}

	static bool saveFlag = false;
	private static int theScore = 0;
	private static void saveStatFlag() {
		saveFlag = true;
	}
	public static void saveStat() {
	}

	private static void AchievementProgressSent(bool obj) {
	}
	
	public static void seeHighscores(string id) {
	}

	public static void submitScore(int score, string id) {
	}

	private static void submitScore2() {
	}
	
	private static void scoreSent(bool obj) {

	}

	internal static void addStat(string stat, int value) {
	}
	public static void saveStats() {
	}
}

/// <summary>
/// Placeholder achievement that holds an id and progress value only; ReportProgress never calls its
/// callback.
/// </summary>
internal class FakeOnlineAchievement {
	public FakeOnlineAchievement(string id, int adv) {
		_id = id;
		_adv = adv;
	}

	private string _id;
	private bool _completed = false;
	private int _adv;

	public void ReportProgress(Action<bool> callback) {
	}


	public bool completed {
		get {
			return _completed;
		}
	}

	public bool hidden {
		get {
			return false;
		}
	}

	public string id {
		get {
			return _id;
		}
		set {
			_id = value;
		}
	}

	public DateTime lastReportedDate {
		get {
			return new DateTime();
		}
	}

	public int advancement {
		get {
			return _adv;
		}
		set {
			_adv = value;
		}
	}
	public int max = 0;
}
