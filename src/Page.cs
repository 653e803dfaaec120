/*
 * A UI screen driven by show and hide. It can be animated by a Timeline with "show" and "hide"
 * labels, and it reports progress on its own lazily created Caller ("show", "hide", "hideFinish")
 * and through SendMessage hooks (onShow, onHide, onHideAnim) used by add-on components. Pages in a
 * group hide the group's others when shown. A page deactivates itself at startup, or on Master's
 * "initOnBegin" if startup has not happened yet.
 */
using System;
using UnityEngine;

public class Page : UI
{
	public bool freePosition = false;
	public bool localPos = false;
	
	public bool shown = false;
	
	Timeline puppeteer;
	bool hasTimeline = false;
	
	[NonSerialized] public bool hasAddon = false;
	
	Caller _caller;
	public Caller caller
	{
		get
		{
			if(_caller == null)
				_caller = new Caller();
			return _caller;
		}
	}
	
	public string group = "";
	
	protected override void Awake()
	{
		base.Awake();
		if(started == false)
			Master.caller.Listen("initOnBegin", deactivateOnBegin);
		else
			deactivateOnBegin();
	}

	void deactivateOnBegin()
	{
		gameObject.SetActive(false);
		// Unsubscribing keeps a later "initOnBegin" from deactivating a page that is already
		// shown.
		Master.caller.CancelListen("initOnBegin", deactivateOnBegin);
	}

	public override void init()
	{
		base.init();
		
		puppeteer = GetComponent<Timeline>();
		if(puppeteer)
		{
			puppeteer.startup();
			
			if(puppeteer.hasLabel("show"))
			{
				hasTimeline = true;

				// Reaching the timeline's last frame, that is the end of the hide part, finishes
				// the hide.
				puppeteer.setInstruction(puppeteer.lastFrame, ()=> {finishHide();});

				if(puppeteer.hasLabel("hide") )
				{
					// Auto-play stops one frame before "hide", so playing "show" ends there
					// instead of running into the hide animation. For example, with "hide" at
					// frame 30, play stops at 29, and "shown" is placed at 29 if missing. That
					// label is what an instant show jumps to.
					puppeteer.setInstruction( puppeteer.frameOfLabel("hide") - 1, puppeteer.StopAuto);
				

					if(!puppeteer.hasLabel("shown"))
						puppeteer.setLabel("shown", puppeteer.frameOfLabel("hide") - 1);
				}
			}
		}


		if(group != "")
			addItemToGroup(this, group);
	}
	
	protected virtual void finishHide()
	{
		gameObject.SetActive(false);
		shown = false;
		// Events are called only if something has already created the caller, which listeners do
		// by accessing it.
		if(_caller != null)	_caller.Call("hideFinish");
		
	}
	
	protected void baseShow(bool overrideGroup = false, bool instant = false)
	{
		if(overrideGroup == false && group != "")
			hideGroup(group, instant);

		gameObject.SetActive(true);
		shown = true;

		if(_caller != null)	_caller.Call("show");
	}

	public virtual void show(bool overrideGroup = false, bool instant = false)
	{
		if(shown == false)
		{
			if(name == "boss")
				Debug.Log(" show");
			baseShow(overrideGroup, instant);

			if(freePosition == false)
			{
				// Unless freePosition is set, the page is centered at x and y 0, keeping its z, in
				// world or local space.
				if(!localPos)
					transform.position = new Vector3(0, 0, transform.position.z);
				else
					transform.localPosition = new Vector3(0, 0, transform.localPosition.z);
			}
			if(hasTimeline)
			{
				if(instant == false)
					puppeteer.PlayAndShow("show");
				else
					puppeteer.Stop("shown");
			}
			
			SendMessage("onShow", instant, SendMessageOptions.DontRequireReceiver);
		}
	}

	void hideComplete()
	{
		if(_caller != null)	_caller.Call("hideFinish");
	}
	
	public virtual void hide(bool instant = false)
	{
		if(shown == true)
		{
			SendMessage("onHide", SendMessageOptions.DontRequireReceiver);
			
			if(instant == false)
				SendMessage("onHideAnim", SendMessageOptions.DontRequireReceiver);

			// With a timeline and no instant, the hide animation plays and finishHide follows from
			// the last frame. With an add-on and no instant, the add-on hides and deactivates the
			// object. In every other case the hide finishes immediately.
			if(hasTimeline && instant == false)
			{
				puppeteer.PlayAndShow("hide");
			}
			else
				if(hasAddon == false || instant == true)
			{
				finishHide();
			}
			
			shown = false;
		}

		// "hide" is called even when the page was already hidden.
		if(_caller != null)	_caller.Call("hide");

	}
}
