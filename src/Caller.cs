/*
 * A string-keyed signal bus: listeners register under a name, either parameterless or taking a
 * string, and Call runs each listener of that name. The two kinds live in separate maps, so a Call
 * with a parameter never reaches parameterless listeners. Destroy drops every registration at
 * once.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Carries the new ActiveState, and Tween casts OnChangeGameState arguments to it.
/// </summary>
public class ActiveEvent : EventArgs
{
	public ActiveState str;
	
	public ActiveEvent(ActiveState str)
	{
		this.str = str;
	}
}

public class Caller
{
	Dictionary<string, List<Action>> fakeEvents = new Dictionary<string, List<Action>>();
	Dictionary<string, List<Action<string>>> fakeStringEvents = new Dictionary<string, List<Action<string>>>();
	
	public Caller()
	{}
	
	public void Listen(string toListen, Action action)
	{
		// Lists are created lazily, and registering the same action twice makes it run twice per
		// Call.
		if(!fakeEvents.ContainsKey(toListen))
			fakeEvents.Add(toListen,new List<Action>());
		
		fakeEvents[toListen].Add(action);
	}
	
	public void Listen(string toListen, Action<string> action)
	{
		if(!fakeStringEvents.ContainsKey(toListen))
			fakeStringEvents.Add(toListen,new List<Action<string>>());

		fakeStringEvents[toListen].Add(action);
	}
	
	public void CancelListen(string toListen,Action action)
	{
		// Remove drops only one occurrence of a duplicated action.
		if(fakeEvents.ContainsKey(toListen) && fakeEvents[toListen].Contains(action))
			fakeEvents[toListen].Remove(action);
	}
	
	public void CancelListen(string toListen, Action<string> action)
	{
		if(fakeStringEvents.ContainsKey(toListen) && fakeStringEvents[toListen].Contains(action))
			fakeStringEvents[toListen].Remove(action);
	}
	
	public void Call(string signal)
	{
		if(!fakeEvents.ContainsKey(signal)) return;
		
		List<Action> actionList = fakeEvents[signal];
		
		// The snapshot lets listeners add or cancel listeners during dispatch, and such changes
		// apply from the next Call.
		Action[] toArray = actionList.ToArray();
		
		int x = toArray.Length;
		// Runs the newest listener first, with x counting down from Length-1 to 0.
		while(x-->0) {
			toArray[x]();
		}
	}
	
	public void Call(string signal, string param)
	{
		if(!fakeStringEvents.ContainsKey(signal)) return;
		
		List<Action<string>> actionList = fakeStringEvents[signal];

		Action<string>[] toArray = actionList.ToArray();
		
		int x = toArray.Length;
		while(x-->0) {
			toArray[x](param);
		}
	}
	
	internal void Destroy ()
	{
		fakeEvents = new Dictionary<string, List<Action>>();
		fakeStringEvents = new Dictionary<string, List<Action<string>>>();
	}
}
