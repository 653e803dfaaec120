/*
 * Drives gamepad-style navigation for one menu page. It gathers the selectable children it owns
 * and moves a highlighted selection between them by screen position when directional input
 * arrives. Confirm, cancel, start and numbered commands go either to named methods on the FPI
 * instance, found by reflection, or to the selected element. A static list of shown pages lets
 * each page disable the others on its selection layer when shown, and re-enable them when hidden.
 * Input is ignored while the page is disabled or until a scheduled call after showing clears the
 * threshold flag. Reflection lookups happen once in Start, so command names must be set before
 * then.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ControllerPage : MonoBehaviour {

	/// <summary>
	/// Selectables whose nearest ControllerPage ancestor is this page; filled in Start and searched
	/// by selectNearest.
	/// </summary>
	ControllerSelectable [] myButtons;
	public ControllerSelectable defaultButton; 
	/// <summary>
	/// Currently highlighted element, written by selectDefault and onInput; while it is null,
	/// navigation input does nothing.
	/// </summary>
	[NonSerialized] public ControllerSelectable selectedButton; 
	/// <summary>
	/// Pages currently shown, in show order; onShow and onHide use it to disable and re-enable
	/// pages that share a selection layer.
	/// </summary>
	public static List<ControllerPage> currentControllerPages = new List<ControllerPage>();
	/// <summary>
	/// Pages with equal layers exclude each other; a value of -1 makes this page disable or
	/// re-enable every page in the list.
	/// </summary>
	public int selectionLayer;
	/// <summary>
	/// Name of a public method on FPI's type to call on confirm; the literal activateSelected or an
	/// empty string skips the lookup, so confirm selects the current element instead.
	/// </summary>
	[SerializeField]
	private string confirmScript = "activateSelected";
	[SerializeField]
	private string cancelScript = string.Empty;
	[SerializeField]
	private string startScript = string.Empty;
	[SerializeField]
	private string [] otherCommands;
	/// <summary>
	/// Which navigation input moves the selection; Arrows accepts both Horizontal and Vertical, and
	/// any other input type is handled as a command.
	/// </summary>
	public string type = "Arrows"; // Horizontal, Vertical, Arrows 
	/// <summary>
	/// Parallel to otherCommands; an entry stays null for an empty or activateSelected name, or
	/// when no public method of that name exists.
	/// </summary>
	private System.Reflection.MethodInfo [] otherMethods;
	private System.Reflection.MethodInfo confirmMethod;
	private System.Reflection.MethodInfo cancelMethod;
	private System.Reflection.MethodInfo startMethod;
	private FPI fpi;
	bool isEnabled;
	private UI uiElem;
	/// <summary>
	/// True between onShow and the delayed unTreshold call; while it is set, onInput ignores
	/// everything.
	/// </summary>
	bool inTreshold = false;
	/// <summary>
	/// When true, horizontal moves accept targets more than 30 units off vertically, and vertical
	/// moves reject targets more than 30 units off horizontally.
	/// </summary>
	[SerializeField]
	private bool horizontalPriority = false;

	/// <summary>
	/// Direction of the last navigation press, shared by all pages; Triggers and Shoulders are
	/// recorded as right or left, like Horizontal.
	/// </summary>
	public static string lastPressed ;
	
	void Start() {  

		// Children include selectables of nested pages; those are removed below, so each
		// selectable is navigated by its nearest page.
		List<ControllerSelectable> aux = new List<ControllerSelectable>(GetComponentsInChildren<ControllerSelectable>());
		List<ControllerSelectable> auxDel = new List<ControllerSelectable>();
		uiElem = this.GetComponent<UI>();
		foreach (ControllerSelectable element in aux) {
			if(!ImHisParent(element)){
				auxDel.Add(element);
			}
		}
		foreach (ControllerSelectable element in auxDel) {
			aux.Remove(element);
		}
		fpi = FPI.instance;
		// Slot i of otherCommands answers a command input whose name ends in digit i+1; see the
		// last branch of onInput.
		if (otherCommands != null) {

			otherMethods = new System.Reflection.MethodInfo[otherCommands.Length];
			int I = otherMethods.Length;
			while(I-- > 0){
				if(otherCommands[I]!=string.Empty && otherCommands[I] != "activateSelected"){
					// GetMethod by name finds only public methods; a missing name leaves null, and
					// onInput then skips that command.
					otherMethods[I] = fpi.GetType().GetMethod(otherCommands[I]);
				}
			}
		}
		myButtons = aux.ToArray();
		if(confirmScript!=string.Empty && confirmScript != "activateSelected"){
			confirmMethod = fpi.GetType().GetMethod(confirmScript);
		}
		if(cancelScript!=string.Empty && cancelScript != "activateSelected"){
			cancelMethod = fpi.GetType().GetMethod(cancelScript);
		}
		if(startScript!=string.Empty && startScript != "activateSelected"){
			startMethod = fpi.GetType().GetMethod(startScript);
		}
	}

	/// <summary>
	/// The default selection is scheduled rather than done now, and unTreshold is scheduled with
	/// delay argument 10, so input stays blocked until it runs. This page joins the list after the
	/// loop, so the loop does not disable it.
	/// </summary>
	void onShow(bool instant = false) {
		inTreshold = true;
		PuppetMaster.WaitToDo(selectDefault, 0, ActiveState.Generic);
		PuppetMaster.WaitToDo(unTreshold, 10, ActiveState.Generic);
		foreach (ControllerPage controller in currentControllerPages) {
			if(controller.selectionLayer == selectionLayer || selectionLayer == -1)
				controller.disable();
		}
		// A page that carries ControllerSubSection stays disabled here; it is enabled when its own
		// selectable is highlighted, through enableOnSub.
		if(this.GetComponent<ControllerSubSection>() == null)
			enable();
		currentControllerPages.Add (this);
	}

	private void unTreshold(){

		inTreshold = false;
	}
	/// <summary>
	/// Clears the old highlight, then falls back to defaultButton, moving off it if it is
	/// unavailable; with no default, the previous selection is highlighted again.
	/// </summary>
	private void selectDefault(){
		if(selectedButton != null){
			selectedButton.UnhighlightInstant();
		}
		if(defaultButton!=null){
			selectedButton = defaultButton;
			checkIfSelectedButtonIsAvailable();
		}
		if(selectedButton!=null){
			selectedButton.HighlightInstant();
		}
	}

	/// <summary>
	/// Requires selectedButton to be set. If it is unavailable, it searches from defaultButton in
	/// the positive direction, then in the negative one when the first search comes back unchanged.
	/// If neither direction has a candidate, the search result stays on defaultButton.
	/// </summary>
	public void checkIfSelectedButtonIsAvailable(){
		if(!selectedButton.available){

			ControllerSelectable aux = selectedButton; 
			if(type =="Horizontal" || type =="Arrows"){

				selectedButton = selectNearest("Horizontal", defaultButton, 1);
				if(aux == selectedButton)
					selectedButton = selectNearest("Horizontal", defaultButton, -1);
			}else {

				selectedButton = selectNearest("Vertical", defaultButton, 1);
				if(aux == selectedButton)
					selectedButton = selectNearest("Vertical", defaultButton, -1);
			}
		}
	}
	
	/// <summary>
	/// Walks up from the selectable's parent to the first ancestor that has a ControllerPage and
	/// checks that it is this page.
	/// </summary>
	private bool ImHisParent(ControllerSelectable btn) {
		Transform trans = btn.transform.parent ;
		while(trans.GetComponent<ControllerPage>()==null){
			trans = trans.parent;
		}
		return (trans == this.transform)?true :false;
	}
	
	public void disable() {
		isEnabled = false;
	}

	public void enable(){
		isEnabled = true;
	}

	/// <summary>
	/// inputPolar carries the sign: positive means right, up or confirm; zero or negative means
	/// left, down or cancel.
	/// </summary>
	public void onInput(string inputType, int inputPolar){
		if(isEnabled && !inTreshold){
			if(selectedButton != null){
				
				if(inputType == type || (type == "Arrows" && (inputType == "Horizontal" || inputType == "Vertical"))){
					if(inputType == "Horizontal"|| inputType == "Shoulders" || inputType == "Triggers" || inputType == "Vertical"){
						ControllerSelectable last = selectedButton;
						if(inputType == "Horizontal"){
							if(inputPolar>0)
								lastPressed = "right";
							else
								lastPressed = "left";
						}else if(inputType == "Vertical"){
							if(inputPolar>0)
								lastPressed = "up";
							else
								lastPressed = "down";
						}	
						else if(inputType == "Triggers"){
							if(inputPolar>0)
								lastPressed = "right";
							else
								lastPressed = "left";
						}
						else if(inputType == "Shoulders"){
							if(inputPolar>0)
								lastPressed = "right";
							else
								lastPressed = "left";
						}
						// selectNearest highlights the new element itself; the old one is
						// unhighlighted, and the click plays, only when the selection actually
						// moved.
						selectedButton = selectNearest(inputType, selectedButton, inputPolar);
						if(selectedButton != last){
							last.Unhighlight();
							AudioController.Play("click_v2_2");
						}
					}
				}
			}
			// Everything that is not this page's navigation input is a command, and commands run
			// even when no element is selected.
			if (inputType != type && !(type == "Arrows" && (inputType == "Horizontal" || inputType == "Vertical"))) {
				if(inputType == "Confirm"){
					AudioController.Play("metallic_button_click_03");
					if(inputPolar>0){
						// A configured confirm method takes precedence over selecting; when
						// neither exists, a Confirm message goes to this GameObject's components.
						if(confirmMethod!=null && confirmScript != string.Empty){
							confirmMethod.Invoke(fpi, new object [] {uiElem});
						}
						else if(selectedButton!=null){
							selectedButton.select();
						}else {
							SendMessage(inputType, SendMessageOptions.DontRequireReceiver);
						}
					}else {
						// A Confirm input with zero or negative sign is the cancel action.
						if (cancelScript == "activateSelected") {
							if(selectedButton!=null){
								selectedButton.select();
							}
						} else if (cancelMethod != null){
							cancelMethod.Invoke(fpi, new object [] {uiElem});
						} else {
							SendMessage("Cancel", SendMessageOptions.DontRequireReceiver );
						}
					}
				} else if(inputType == "Start"){
					if(startScript == "activateSelected"){
						if(selectedButton != null){
							selectedButton.select();
						} 
					}else if(startMethod != null){
						startMethod.Invoke(fpi, new object [] {uiElem});
					}else {
						SendMessage(inputType, SendMessageOptions.DontRequireReceiver);
					}
				} else {
					
					// The last character of the input name picks the slot: digit n gives slot n-1.
					// A non-digit leaves 0 after TryParse, and 0 maps to 100, so both end on slot
					// 99, which runs only if the array has 100 entries. Example: Command3 gives 3,
					// then slot 2.
					int currentInput = 100;
					SendMessage( inputType, SendMessageOptions.DontRequireReceiver);
					int.TryParse(inputType.Substring(inputType.Length-1), out currentInput);
					if(currentInput == 0)
						currentInput = 100;
					--currentInput;
					if(otherMethods.Length > currentInput){
						if (otherMethods[currentInput] != null){
							otherMethods[currentInput].Invoke(fpi, new object [] {uiElem});
						} else {
							// Slots named activateSelected have no method and select the current
							// element instead.
							if (otherCommands[currentInput] == "activateSelected" && selectedButton != null){
								selectedButton.select();
							}	
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// The parameter hides the selectedButton field; this returns the new pick, or the given
	/// element when nothing qualifies, and the caller stores it.
	/// </summary>
	private ControllerSelectable selectNearest(string inputType, ControllerSelectable selectedButton, int inputPolar){
		float nearestX = 10000f;
		float nearestY = 10000f;
		ControllerSelectable [] aux;
		Vector3 selectedPosition = selectedButton.transform.position;
		if(inputType == "Horizontal"|| inputType == "Shoulders" || inputType == "Triggers"){
			// The lambda's out arguments write back into nearestX and nearestY, so each accepted
			// candidate narrows the window for later ones, and the last accepted in array order
			// wins. Example moving right from x 0, with buttons in order at x 100, 50 and 300 on
			// one row: 100 passes against 10000, 50 passes against 120, and 300 fails against 70,
			// so the pick is the button at 50.
			aux = Array.FindAll(myButtons,
			                    element => checkIfisGoodButtonHorizontal(element, 
			                                         selectedPosition, 
			                                         inputPolar, 
			                                         nearestX, 
			                                         out nearestX,
			                                         nearestY,
			                                         out nearestY));
			if(aux.Length == 0){
				checkForLoop();
				return selectedButton;
			}
			
			// Highlights the pick; unhighlighting the previous element is left to the caller.
			selectedButton = aux[aux.Length-1];
			selectedButton.Highlight();
			
		}else {
			aux = Array.FindAll(myButtons,
			                    element => checkIfisGoodButtonVertical(element, 
			                                         selectedPosition, 
			                                         inputPolar, 
			                                         nearestX, 
			                                         out nearestX,
			                                         nearestY,
			                                         out nearestY));
			if(aux.Length == 0){
				checkForLoop();
				return selectedButton;
			}
			
			selectedButton = aux[aux .Length-1];
			selectedButton.Highlight();
		}
		return selectedButton;
	}

	private void checkForLoop(){

	}

	/// <summary>
	/// Accepts an enabled, available candidate more than 20 units away in the pressed x direction
	/// whose x and y distances are each no more than 20 beyond the last accepted ones. Candidates
	/// more than 30 apart in y are rejected unless horizontalPriority is set. The out values give
	/// an accepted candidate's distances, or otherwise pass the inputs through.
	/// </summary>
	private bool checkIfisGoodButtonHorizontal(ControllerSelectable obj, Vector3 pos, int polar ,float prox, out float proximity, float proxY, out float proximityY){
		if(!obj.enabled || !obj.available){
			proximity = prox;
			proximityY = proxY;
			return false;
		}
		float dx = (obj.transform.position.x - pos.x);
		float absDx = Mathf.Abs(dx);
		if(absDx > 20f && (dx > 0) == polar > 0){
			if(prox + 20f < absDx){
				proximity = prox;
				proximityY = proxY;
				return false;
			}
			float dy = (obj.transform.position.y - pos.y);
			float absDy = Mathf.Abs(dy);
			if(proxY + 20f < absDy || (absDy > 30f && !horizontalPriority)){
				proximity = prox;
				proximityY = proxY;
				return false;
			}
			proximity = absDx;
			proximityY = absDy;
			return true;
		}else {
			proximity = prox;
			proximityY = proxY;
			return false;
		}
		
	}


	/// <summary>
	/// Mirror of the horizontal test along y; here horizontalPriority rejects candidates more than
	/// 30 units apart in x.
	/// </summary>
	private bool checkIfisGoodButtonVertical(ControllerSelectable obj, Vector3 pos, int polar ,float prox, out float proximity, float proxY, out float proximityY){
		if(!obj.enabled || !obj.available){
			proximity = prox;
			proximityY = proxY;
			return false;
		}
		float dy = (obj.transform.position.y - pos.y);
		float absDy = Mathf.Abs(dy);
		if(absDy > 20f && (dy > 0)== polar > 0){
			if(proxY + 20f < absDy){
				proximity = prox;
				proximityY = proxY;
				return false;
			}
			float dx = (obj.transform.position.x - pos.x);
			float absDx = Mathf.Abs(dx);
			if(prox + 20f < absDx || (absDx > 30f && horizontalPriority)){
				proximity = prox;
				proximityY = proxY;
				return false;
			}
			proximity = absDx;
			proximityY = absDy;
			return true;
		}else {
			proximity = prox;
			proximityY = proxY;
			return false;
		}
		
	}

	/// <summary>
	/// Removes this page from the shown list first, so the loop re-enables only the remaining pages
	/// on the same layer, or all of them when this layer is -1.
	/// </summary>
	void onHide() {
		if(selectedButton!=null){
			selectedButton.UnhighlightInstant();
		}
		disable();

		currentControllerPages.Remove (this);
		foreach (ControllerPage controller in currentControllerPages) {
			if(controller.selectionLayer == selectionLayer || selectionLayer == -1)
				controller.enable();

		}

	}

	/// <summary>
	/// Called by ControllerSubSection when this page's element is highlighted: it enables input and
	/// highlights the default selection at once.
	/// </summary>
	internal void enableOnSub()
	{
		enable();
		selectDefault();
	}
	
	internal void disableOnSub()
	{
		disable();
		if(selectedButton != null){
			selectedButton.UnhighlightInstant();
		}
	}
}
