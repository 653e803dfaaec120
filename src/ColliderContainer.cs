/*
 * Forwards trigger entries to an ICollidable mediator, passing this object's layer name and the
 * other collider's bounds. When the other side also has a container, it reports that container's
 * mediator instead, and it skips hits between parts sharing one mediator.
 */
using UnityEngine;

public class ColliderContainer : MonoBehaviour {
	public MonoBehaviour mediator;
	
	private ICollidable _mediator;
	
	void Awake() {
		// The cast throws if the assigned MonoBehaviour doesn't implement ICollidable.
		_mediator = (ICollidable)mediator;
	}
	
	public void setMediator(ICollidable mediator) {
		_mediator = mediator;
		this.mediator = (MonoBehaviour)mediator;
	}
	void OnTriggerEnter(Collider other) {
		ColliderContainer cont = other.GetComponent<ColliderContainer>();
		if(!cont) {
			_mediator.enterCollision(other.gameObject,LayerMask.LayerToName(this.gameObject.layer),other.bounds);
		} else {
			if(cont.mediator != this.mediator) {
				_mediator.enterCollision(cont.mediator.gameObject,LayerMask.LayerToName(this.gameObject.layer),other.bounds);
			}
		}
	}
}
