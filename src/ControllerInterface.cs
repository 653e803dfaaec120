/*
 * Turns keyboard, gamepad and player-one Ouya controller input into discrete menu actions each
 * frame, unless input is frozen. Each action's sources are summed and rounded to an integer. An
 * action fires only on a frame where that integer is non-zero and differs from the previous
 * frame's value, so a held stick or button triggers once. Actions go to the ControllerPage on the
 * same object when one exists, otherwise they are broadcast with SendMessage. The static freeze
 * and unFreeze calls stop or resume every instance at once.
 */
using UnityEngine;

public class ControllerInterface : MonoBehaviour {
	private ControllerPage page;

	/// <summary>
	/// Previous frame's rounded value for each action; comparing against these gives the one-shot
	/// behaviour.
	/// </summary>
	private int lastHorizontalAxis = 0;
	private int lastShoulderAxis = 0;
	private int lastVerticalAxis = 0;
	private int lastPauseAxis = 0;
	private int lastConfirmAxis = 0;
	private int lastUAxis = 0;
	private int lastSysAxis = 0;

	public static OuyaSDK.OuyaPlayer player;
	/// <summary>
	/// Static, so freezing one controller interface freezes all of them until unFreeze is called.
	/// </summary>
	static bool frozen = false;


	void Start(){
		page = GetComponent<ControllerPage>();
	}
	
	void Update (){
		if(!frozen){
			// Sources add together before rounding, e.g. Horizontal 0.4 plus left stick 0.3 gives
			// 0.7, which rounds to 1; two sources pushed fully the same way give 2, which counts
			// as a new value.
			int horizontalAxis = Mathf.RoundToInt(Input.GetAxis("Horizontal") + Input.GetAxis("Horizontal2") + OuyaInput.GetAxis(OuyaAxis.LS_X, OuyaPlayer.player1) + OuyaInput.GetAxis(OuyaAxis.RS_X, OuyaPlayer.player1));
			// The right stick's Y is subtracted while the left stick's is added, so the two sticks
			// feed vertical with opposite signs.
			int verticalAxis = Mathf.RoundToInt(Input.GetAxis("Vertical") + Input.GetAxis("Vertical2") + OuyaInput.GetAxis(OuyaAxis.LS_Y, OuyaPlayer.player1) - OuyaInput.GetAxis(OuyaAxis.RS_Y, OuyaPlayer.player1));
			// GetButtonDown is true only on the press frame, so R1 or L1 contributes 1 for just
			// that frame, and pressing both cancels to 0.
			int shoulderAxis = Mathf.RoundToInt(Input.GetAxis("Shoulders") + (OuyaInput.GetButtonDown(OuyaButton.R1, OuyaPlayer.player1)? 1: 0) - (OuyaInput.GetButtonDown(OuyaButton.L1, OuyaPlayer.player1)? 1: 0));
			int pauseAxis = Mathf.RoundToInt(Input.GetAxis("Pause") + (OuyaInput.GetButtonDown(OuyaButton.SYSTEM, OuyaPlayer.player1)? 1: 0));
			int confirmAxis = Mathf.RoundToInt(Input.GetAxis("Confirm") + (OuyaInput.GetButtonDown(OuyaButton.A, OuyaPlayer.player1)? 1: 0) - (OuyaInput.GetButtonDown(OuyaButton.Y_ALTERNATE, OuyaPlayer.player1)? 1: 0));
			int uAxis = Mathf.RoundToInt(Input.GetAxis("Continue") + (OuyaInput.GetButtonDown(OuyaButton.U, OuyaPlayer.player1)? 1: 0));
		
			// On the main menu the Continue and Confirm axes trade roles, while the A, Y_ALTERNATE
			// and U buttons keep theirs.
			if(UI.getPage("sc_mainMenu").shown){
				confirmAxis = Mathf.RoundToInt(Input.GetAxis("Continue") + (OuyaInput.GetButtonDown(OuyaButton.A, OuyaPlayer.player1)? 1: 0) - (OuyaInput.GetButtonDown(OuyaButton.Y_ALTERNATE, OuyaPlayer.player1)? 1: 0));
				uAxis = Mathf.RoundToInt(Input.GetAxis("Confirm") + (OuyaInput.GetButtonDown(OuyaButton.U, OuyaPlayer.player1)? 1: 0));
			}
			// Going straight from 1 to -1 also fires, because the value changed and is non-zero.
			if(horizontalAxis != 0 && horizontalAxis != lastHorizontalAxis){
				Screen.showCursor = false;
				if(page){
					page.onInput("Horizontal",horizontalAxis);
				}else {
					SendMessage("Horizontal",horizontalAxis,SendMessageOptions.DontRequireReceiver);
				}
			}
			if(verticalAxis != 0 && verticalAxis != lastVerticalAxis)
			{
				Screen.showCursor = false;
				if(page){
					// The page receives vertical with its sign flipped, while the SendMessage path
					// passes it unchanged.
					page.onInput("Vertical",verticalAxis*-1);
				} else {
					SendMessage("Vertical",verticalAxis,SendMessageOptions.DontRequireReceiver);
				}
			}
			if(shoulderAxis != 0 && shoulderAxis != lastShoulderAxis){
				Screen.showCursor = false;
				if(page){
					page.onInput("Shoulders",shoulderAxis);
				}else {
					SendMessage("Shoulders",shoulderAxis,SendMessageOptions.DontRequireReceiver);
				}
			}
			// Unlike the other actions, pause leaves the cursor visibility alone.
			if(pauseAxis != 0 && pauseAxis != lastPauseAxis){
				if(page){
					page.onInput("Start",pauseAxis);
				}else {
					SendMessage("Start",pauseAxis,SendMessageOptions.DontRequireReceiver);
				}
			}
			if(confirmAxis != 0 && confirmAxis != lastConfirmAxis){
				Screen.showCursor = false;
				if(page){
					page.onInput("Confirm",confirmAxis);
				}else{
					SendMessage("Confirm",confirmAxis,SendMessageOptions.DontRequireReceiver);
				}
			}
			if(uAxis != 0 && uAxis != lastUAxis){
				Screen.showCursor = false;
				if(page){
					page.onInput("U1",uAxis);
				}else{
					SendMessage("U1",uAxis,SendMessageOptions.DontRequireReceiver);
				}
			}
			// Zero values are stored too, so releasing to 0 re-arms the action for the next press.
			lastShoulderAxis = shoulderAxis;
			lastPauseAxis = pauseAxis;
			lastConfirmAxis = confirmAxis;
			lastHorizontalAxis = horizontalAxis;
			lastVerticalAxis = verticalAxis;
			lastPauseAxis = pauseAxis;
			lastUAxis = uAxis; 
		}
	}

	private Vector2 convertRawJoystickCoordinates (float x, float y, float deadzoneRadius)
	{
		return new Vector2(x, y);
	}

	/// <summary>
	/// Compares the Euclidean length with the radius, e.g. (0.3, 0.4) has length 0.5, which is
	/// inside a radius of 0.6.
	/// </summary>
	private bool testIfRawCoordinatesAreInDeadzone (float x, float y, float radius)
	{
		float magnitude = Mathf.Sqrt(x * x + y * y);

		return magnitude < radius;
	}


	/// <summary>
	/// While frozen, the last values stay as they were before freezing, so an input still held
	/// after unFreeze does not fire again.
	/// </summary>
	internal static void freeze(){
		frozen = true;
	}
	internal static void unFreeze(){
		frozen = false;
	}
}
