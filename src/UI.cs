/*
 * Static registry for the UI: every UI object registers its GameObject by name, pages and buttons
 * are grouped by string, and button enable or disable requests go out as events on a shared
 * caller. A camera UI object also derives the world bounds into Master. init waits for Master's
 * "initOnBegin" event, which begin raises, unless UI has already started, in which case it runs at
 * once.
 */
using UnityEngine;
using System.Collections.Generic;
using Holoville.HOTween;

public class UI : MonoBehaviour{
	public static Dictionary<string, GameObject> items = new Dictionary<string, GameObject>();
	public static bool started = false;
	public static bool exists = false;
	public static Dictionary<string, List<Page>> pageGroups = new Dictionary<string, List<Page>>();
	public static Dictionary<string, List<Button>> buttonGroups = new Dictionary<string, List<Button>>();
	
	private static Caller _caller;

	/// <summary>
	/// Created on first access, so the button methods work before any UI object has woken.
	/// </summary>
	public static Caller caller {
		get {
			if(_caller == null)
				_caller = new Caller();
			return _caller;
		}
	}

	public bool destroyOnLoad;
	protected bool inited;
	public static Camera Cam;
	

	protected virtual void Awake() {
        exists = true;
        // The first object with a given name is kept; later objects with the same name are not
        // registered.
        if( !items.ContainsKey(name) ){
            items.Add(name, gameObject);
        }

		if(GetComponent<Camera>() != null) {
			Cam = GetComponent<Camera>();
			Vector3 oldPos = Cam.transform.position;
			// Moved to the origin so ScreenToWorldPoint yields bounds independent of where the
			// camera sits, then restored.
			Cam.transform.position = new Vector3(0,0,0);
			Master.minX = Cam.ScreenToWorldPoint(new Vector3(0,0,0)).x;
			Master.maxX = Cam.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0)).x;
			// Visible world width divided by height, e.g. x from -8 to 8 and y from -4.5 to 4.5
			// give 16 / 9 ≈ 1.78.
			Master.ratio = (Master.maxX - Master.minX ) / (Cam.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0)).y - Cam.ScreenToWorldPoint(new Vector3(0,0,0)).y);
			Cam.transform.position = oldPos;
		}

		// Objects waking before the first init wait for "initOnBegin"; those waking after it run
		// init immediately.
		if(!started)
			Master.caller.Listen("initOnBegin", init);
		else
			init();
	}
	
	/// <summary>
	/// These methods only raise events on UI.caller; whatever listens applies them.
	/// </summary>
	public static void enableButtonTag(string val) {
		caller.Call("enableTag",val);
	}

	public static void enableAllButtons() {
		caller.Call("enableAll");
	}
	
	public static void disableButtonTag(string val) {
		caller.Call("disableTag",val);
	}
	
	public static void disableAllButtons() {
		caller.Call("disableAll");
	}
	
	public static void disableAllButtonsButTag(string val) {
		caller.Call("disableAllBut",val);
	}

	//Pages
	public static void addItemToGroup(Page page, string group) {
		if(!pageGroups.ContainsKey(group))
			pageGroups.Add(group, new List<Page>());
		pageGroups[group].Add(page);
	}

	public static void addButtonToGroup(Button button, string group) {
		if(!buttonGroups.ContainsKey(group))
			buttonGroups.Add(group, new List<Button>());
		buttonGroups[group].Add(button);
	}

	public static void showGroup(string group, bool instant = false) {
		// Throws KeyNotFoundException for a group no page was added to.
		foreach(Page page in pageGroups[group]) {
			page.show(true, instant);
		}
	}

	public static void hideGroup(string group, bool instant = false) {
		foreach(Page page in pageGroups[group]) {
			page.hide(instant);
		}
	}
	
	public virtual void init() {
		// inited makes init run once per object; removing the listener stops a later "initOnBegin"
		// from calling it again.
		if(!inited) {
	    	Master.caller.CancelListen("initOnBegin", init);
			started = true;
			if(!destroyOnLoad) DontDestroyOnLoad(gameObject);
			inited = true;
		}
	}
	
	public static void begin() {
		// begin2 is passed to PuppetMaster.WaitToDo with 0 rather than called directly.
		PuppetMaster.WaitToDo(begin2, 0);
	}
	
	private static void begin2() {
		// Raised before FPI.instance.init so every waiting UI object has finished init first.
		Master.caller.Call("initOnBegin");

		FPI.instance.init();
		if(!GameMaster.ready) {
			FPI.instance.begin();
		}
	}
	
	public static void setText(string name, string text) {
	    tk2dTextMesh textMesh = items[name].GetComponent<tk2dTextMesh>();
		textMesh.text = text;
		// Commit is called after the change so the mesh shows the new text.
		textMesh.Commit();
	}
	public static string getText(string name) {
	    tk2dTextMesh textMesh = items[name].GetComponent<tk2dTextMesh>();
		return textMesh.text;
	}
	
	/// <summary>
	/// Returns null for an unknown name, where getItem throws instead.
	/// </summary>
	public static Page getPage(string name) {
		GameObject item;
		if(items.TryGetValue(name, out item)) {
			return item.GetComponent<Page>();
		}
		return null;
	}
	
	public static GameObject getItem(string name) {
	    return items[name];
	}
	
	/*Return closest parent from a gameobject*/
	public static Page getParent(GameObject go) {
		// Walks up from go's parent, never go itself, and returns the first Page met, or null at
		// the root; go must have a parent. E.g. a button under a plain panel under a Page-bearing
		// menu returns the menu's first Page.
		Page parent=null;
		GameObject parentGo = go.transform.parent.gameObject;
		do {
		    Page[] items = parentGo.GetComponents<Page>();
			if(items.Length > 0) {
				parent = items[0];
			}
			if(parentGo.gameObject.transform.parent == null) {
				if(parent != null)
					return parent;
				return null;
			}
			parentGo = parentGo.gameObject.transform.parent.gameObject;
		}while(parent == null);
		
		return parent;
	}

	protected virtual void OnDestroy() {
		// Removes the entry only when it belongs to this object, not to a registered original.
		GameObject item;
		if(items.TryGetValue(name, out item) && item == gameObject)
			items.Remove(name);
	}
}
