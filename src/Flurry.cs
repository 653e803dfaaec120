/*
 * Static analytics interface for sessions, parameters, events, timed events and errors. Every
 * method body is empty, so calls have no effect.
 */
using UnityEngine;
using System.Collections.Generic;

public class Flurry
{
	#region private variables
	static Dictionary<string,string> dict;
	#endregion
	static Flurry()
	{
		
	}
	#region static functions
	public static void addParam(string key, string value)
	{
	
	}
	public static void startSession(string apiKey, bool initializeAds=false, bool enableTestAds=false)
	{
		
	}
	public static void endSession()
	{
		
	}
	/// <summary>
	/// A timed event is closed by endTimedEvent with the same name.
	/// </summary>
	public static void logEvent(string eventName, bool isTimed=false)
	{
		
	}
	public static void logError(string errorID, string message)
	{
		
	}
	public static void endTimedEvent(string eventName)
	{
		
	}
	#endregion
}
