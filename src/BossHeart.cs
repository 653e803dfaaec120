/*
 * A powerup spawned from a boss door. It stays where it appears and closes its door when
 * destroyed.
 */
using UnityEngine;

public class BossHeart : Powerup {

	public Door myDoor;
	[SerializeField]
	private bool threatening;

	public int cooldownTillCloseDoor;

	public override void init () {
		fromBoss = true;
		base.init ();
	}

	override protected void commonInit () {
		base.commonInit ();
		if (myType == "potion") {
			lvl = GameMaster.mainStats.potion;
		}
	}

	override protected void basicUpdate () {
	}
	override protected void addCombo(MainChar player) {
	}

	public override void init2 () {
		base.init2 ();
		// Velocity and force are zeroed so it does not move away. It then destroys itself after
		// cooldownTillCloseDoor.
		vY = vX = forceY = forceX = 0;
		pup.WaitToDo(new System.Action(similiDestroy), cooldownTillCloseDoor);
	}

	protected override void similiDestroy() {
		base.similiDestroy ();
		if (threatening) {
			BossBase.nbThreatening--;
		}
		isDead = true;
		if (myDoor != null) {
			myDoor.close();
		}
		// Clearing the reference means a repeated destroy does not close the door again.
		myDoor = null;
	}
}
