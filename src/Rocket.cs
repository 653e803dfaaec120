using UnityEngine;

/// <summary>
/// The hero's rocket (pooled prefabs "MainChar/rocket1..n", one per rocket level). While it
/// carries the hero it is his myRocket and follows him; dumped, it falls away and goes back to the
/// pool.
/// </summary>
public class Rocket : MonoBehaviour, IPoolable {
	// Where the rocket sits under the hero.
	public Vector3 offset = new Vector3(0, -70, 1);

	private Puppet pup;
	private Pooled pool;
	private Timeline flame;
	private float vY;

	public void init() {
		pup = GetComponent<Puppet>();
		pool = GetComponent<Pooled>();
		flame = GetComponentInChildren<Timeline>();
	}

	public void similiInit() {
	}

	/// <summary>
	/// The run begins with the hero on the rocket at the altar.
	/// </summary>
	public void start(Vector3 altarPos) {
		Transform hero = MainChar.instance.transform;
		transform.position = altarPos;
		hero.position = new Vector3(altarPos.x - offset.x, altarPos.y - offset.y, hero.position.z);
		carry();
	}

	public void launch() {
		if(flame) {
			flame.Play(0);
		}
	}

	/// <summary>
	/// Brings back the hero who fell off the screen.
	/// </summary>
	public void savePlayer() {
		carry();
		launch();
	}

	/// <summary>
	/// A door is near: the rocket takes the hero up through the floor's cage.
	/// </summary>
	public void getPlayerForFloor() {
		MainChar.instance.getReadyForFloor();
		carry();
		launch();
		GameMaster.caller.Call("enterFloorCutscene");
	}

	public void getDumped() {
		release();
		vY = 0;
		pup.SetUpdate(fall, "rocketUpdate");
	}

	/// <summary>
	/// The hero hit the locked cage: the run is over without the lava, which goes down.
	/// </summary>
	public void crash() {
		GameMaster.caller.Call("dieBegin2");
		getDumped();
	}

	public void similiDestroy() {
		release();
		pool.pool();
	}

	private void carry() {
		MainChar.instance.myRocket = this;
		pup.SetUpdate(follow, "rocketUpdate");
		follow();
	}

	private void release() {
		if(MainChar.instance.myRocket == this) {
			MainChar.instance.myRocket = null;
		}
	}

	private void follow() {
		transform.position = MainChar.instance.transform.position + offset;
	}

	private void fall() {
		vY -= 1;
		transform.Translate(0, vY, 0);
		// Off the bottom of the screen it is done.
		if(transform.position.y < -1100) {
			similiDestroy();
		}
	}
}
