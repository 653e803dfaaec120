/*
 * Removes a lock object once the game is bought. On the purchase event it plays a sound and a
 * burst effect at its own position if it is active. On either event it stops listening and
 * destroys itself.
 */
using UnityEngine;

public class FullGameLock : MonoBehaviour {

	void Start () {
		Master.caller.Listen("alreadyBought", onAlreadyBought);
		Master.caller.Listen("BoughtGame2", onBought);
	}
	
	private void onBought() {
		if(this.gameObject.activeInHierarchy){
			AudioController.Play("frost_crate");
			NormalParticleExplosion aux = Pooled.instantiate("lockburst").GetComponent<NormalParticleExplosion>();
			aux.transform.parent = transform.parent;
			aux.transform.localPosition = transform.localPosition ;
			aux.transform.Translate(0F, 0F, -70F);
			aux.explode(true, false);
		}
		onAlreadyBought();
	}

	private void onAlreadyBought() {
		Master.caller.CancelListen("BoughtGame2", onBought);
		Master.caller.CancelListen("alreadyBought", onAlreadyBought);
		Destroy(this.gameObject);        
	}
}
