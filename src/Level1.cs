/*
 * Static lookup tables for Level1: integer spawn spans for the tutorial and infinite modes, and
 * hyphenated text ranges for delays and speeds.
 */
using UnityEngine;

public partial class Level1 : BasicLevel {

	//tutorial phase wave array of bomb spawns
	public static int[] spawnSpanArray = new int[] {
		250, 250, 250, 250, 250, 250, //6
		375, 375, 415, 415, 420, //5
		580, 580, 590, //3
		750, 750, 750, 830, 830,840, //6
		1165, 1165, 1170, //3
		1330, 1330, 1340, //3
		1875, 1875, 1875, 1875 // 4
	};

	/// <summary>
	/// Values never decrease; the trailing counts give each group's size, five down to one.
	/// </summary>
	public static int[] spawnSpanArrayInfinite = new int[] {
		5000,5000,5000,5000,5000,//5free life, grace period
		5000,5000,5000,5000, //4
		8300, 8335, 8365, //3
		15000,15000, //2
		35000 //1
	};

	/// <summary>
	/// Each entry is a low and high number joined by a hyphen; rows of three step upward.
	/// </summary>
	public static string[] delaysBasicsInf = new string[] {
		"0-30", "15-45","30-60",
		"0-60", "30-90", "60-120", 
		"0-50", "25-75", "50-100",
		"0-40", "20-60","40-80"
	};

	public static string[] delaysDangerousInf = new string[] {
		"15-30", "20-40","30-60",
		"45-74", "61-87", "76-101",
		"85-116", "101-135", "113-154",
		"135-190"
	};

	/// <summary>
	/// Each range spans at most one, e.g. "10-11".
	/// </summary>
	public static string[] bFSpd = new string[]{
		"10-10","10-11","11-11",
		"11-12","12-12","12-13",
	};
}
