using UnityEngine;

public class Transition : Page {
	public System.Action todo;
	
	protected override void Awake()
	{
		base.Awake();
	}
	
	public override void init ()
	{
		Timeline puppeteer = GetComponent<Timeline>();
		// The "show" label must exist before base.init, because Page only sets up timeline
		// handling when that label is present.
		if(!puppeteer.hasLabel("show"))
			puppeteer.setLabel("show", 0);

		puppeteer.caller.Listen("transit", onTransit);
		base.init ();

	}
	
	void onTransit()
	{
		if(todo != null)
		{
			todo();
			// Cleared after running, so each assigned action runs once.
			todo = null;
		}
	}
	
	protected override void finishHide ()
	{
		base.finishHide ();
		Master.caller.Call("transit");
	}
}
