/*
 * A page that shows a rescued princess and the item she gives, chosen by a 1-based number.
 * prepareToShowItemNumber builds the sprite names and picks the name and description strings, then
 * shows the page. Timeline events run the shine, the particle burst and finally enable Confirm.
 * Confirm hides the page and then lets FPI choose the next debrief screen.
 */
using UnityEngine;

public class NewPrincessScreen : Page {
	[SerializeField]
	private string[] itemNames;
	[SerializeField]
	private string[] itemDesc;
	
	private bool canGoOn = false;
	
	private RoundParticlesExplosion burst;
	
	/// <summary>
	/// num is 1-based: the item uses num padded to two digits and the princess uses num − 1, e.g. 7
	/// gives "07" and "06", 10 gives "10" and "09", 11 gives "11" and "10". Text comes from
	/// itemNames[num − 1] and itemDesc[num − 1], so num must be between 1 and the array length.
	/// </summary>
	public void prepareToShowItemNumber(int num){
		string itemNumber = null;
		if(num < 10){
			itemNumber = "0"+num;
		} else {
			itemNumber = num.ToString();
		}
		
		string princessNumber = null;
		if(num <= 10){
			princessNumber = "0"+(num-1);
		} else {
			princessNumber = ((num-1).ToString());
		}

		// Showing first resets canGoOn and the swipe, and only then are the sprites and texts
		// filled in.
		show();
		Master.caller.Call("transit");
		tk2dSprite princess = transform.FindChild("savedPrincess").GetComponent<tk2dSprite>();
		// The name gets a literal "0" before princessNumber, so num 1 looks up
		// "newPrinc_princess_000".
		princess.spriteId = princess.GetSpriteIdByName("newPrinc_princess_0"+princessNumber);
		// The item sprite id is looked up through the princess sprite's collection, so both
		// sprites must come from the same collection.
		transform.FindChild("newItem/pic").GetComponent<tk2dSprite>().spriteId = princess.GetSpriteIdByName("newPrinc_item_"+itemNumber);
		tk2dTextMesh name = transform.FindChild("newItem/itemName").GetComponent<tk2dTextMesh>();
		tk2dTextMesh desc = transform.FindChild("newItem/description").GetComponent<tk2dTextMesh>();
		name.text = itemNames[num-1];
		desc.text = itemDesc[num-1];
		// Commit pushes the new strings to the text meshes; without it they keep their old text.
		desc.Commit();
		name.Commit();
	}
	
	public override void show (bool overrideGroup = false, bool instant = false)
	{
		AudioController.Play("save_princess_00");
		if(burst){
			burst.stop();
		}
		canGoOn = false;
		base.show (overrideGroup, instant);
		transform.FindChild("swipe").gameObject.SetActive(false);
	}
	
	public void Confirm(){
		if(canGoOn){
			UI.getPage("princessContinueButton").hide(false);
			hide(false);
			// The next debrief screen is decided after a PuppetMaster delay of 20.
			PuppetMaster.WaitToDo(FPI.instance.decideNextDebriefScreen,20);
		}
	}


	void Start(){
		Caller caller = GetComponent<Timeline>().caller;
		caller.Listen("finished",onFinishedAnim);
		caller.Listen("ShineText",shine);
		caller.Listen("PrincessParticles",castParticles);
	}

/// <summary>
/// The burst is parented to this page at a fixed local position; stopping it in show clears one
/// left from a previous display.
/// </summary>
void castParticles(){
		burst = Pooled.instantiate("starburst").GetComponent<RoundParticlesExplosion>();
		burst.transform.parent = transform;
		burst.transform.localPosition = new Vector3(679,-367,0.5f);
		burst.explode(true);
	}

	void shine(){
		tk2dAnimatedSprite swipe = transform.FindChild("swipe").GetComponent<tk2dAnimatedSprite>();
		swipe.gameObject.SetActive(true);
		swipe.animationCompleteDelegate = onTheShineComplete;
		swipe.Play();
	}

	void onTheShineComplete(tk2dAnimatedSprite sprite, int clipId){
		sprite.gameObject.SetActive(false);
	}

	void onFinishedAnim(){
		canGoOn = true;
		UI.getPage("princessContinueButton").show(false,false);
	}
}
