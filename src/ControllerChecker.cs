using UnityEngine;

/// <summary>
/// Whether the game is played with the gamepad: FPI's handlers then take the gamepad flows (the
/// "...Maybe" ones) over the pointer ones (the "...P" ones). This console is played with its
/// gamepad, so start turns it on at boot and keeps it in the profile too.
/// </summary>
public class ControllerChecker {
	public static bool controllerMode = false;

	public static void start(){
		controllerMode = true;
		Master.stats.playsWithController = controllerMode;
	}
}
