// Stand-in of the console SDK's gamepad input: reads the engine stand-in's Input, per player and button
// ("player1_A", "player1_LS_X").
using UnityEngine;

public enum OuyaPlayer { player1, player2 }

public enum OuyaButton { A, O, U, Y_ALTERNATE, L1, R1, SYSTEM }

public enum OuyaAxis { LS_X, LS_Y, RS_X, RS_Y, ANALOG_LX, ANALOG_RX }

public static class OuyaInput {
	public static float GetAxis(OuyaAxis axis, OuyaPlayer player){
		return Input.GetAxis(player + "_" + axis);
	}

	public static bool GetButtonDown(OuyaButton button, OuyaPlayer player){
		return Input.GetButtonDown(player + "_" + button);
	}
}
