/*
 * Holds the velocity of a Puppet-driven entity and applies it as one translation per update,
 * relative to the parent's space. It also toggles renderers for visibility, mirrors the entity
 * when its facing flips, and routes collision messages by type string to overridable handlers.
 * init must run first, because it caches the Puppet and transform and registers update with the
 * Puppet under "mainUpdate".
 */
using UnityEngine;

[RequireComponent (typeof (Puppet))]
public class BasicSimpleEntity : MonoBehaviour, ICollidable {
	[HideInInspector]
	public float vX;
	[HideInInspector]
	public float vY;
	[HideInInspector]
	public float vZ;
	[HideInInspector]
	protected Puppet pup;
	protected Transform myTrans;
	private bool _visible = true;
	private bool _looksStraight = true;
	
	public virtual void init() {
		pup = GetComponent<Puppet>();
		pup.SetUpdate(update, "mainUpdate");
		myTrans = transform;
	}
	
	public virtual void update() {
		// Moves relative to the parent's axes; with no parent, Translate moves in world space.
		myTrans.Translate(new Vector3(vX, vY, vZ), myTrans.parent);
	}
	
	/// <summary>
	/// Renderers are only touched when the value actually changes. Only the object's own renderer
	/// and those of its direct children are switched; grandchildren keep their state.
	/// </summary>
	public bool visible {
		get { return _visible; }
		set {
			Transform child = null;
			int childCount = transform.childCount;
			if (value) {
				if (!_visible) {
					if (renderer != null) {
						renderer.enabled = value;
					}
					while (childCount-->0) {
						child = transform.GetChild(childCount);
						if (child.renderer) {
							child.renderer.enabled = value;
						}
					}
					
				}
			} else {
				if (_visible) {
					if (renderer!=null) {
						renderer.enabled = value;
					}
					while (childCount-->0) {
						child = transform.GetChild(childCount);
						if (child.renderer) {
							child.renderer.enabled = value;
						}
					}
				}
			}
			_visible = value;
		}
	}

	/// <summary>
	/// Only "weakCollision" and "attackCollision" reach a handler; any other type string is
	/// ignored.
	/// </summary>
	public virtual void enterCollision(GameObject other, string type, Bounds bounds) {
		if (type=="weakCollision") {
			onWeakCol(other, bounds);
		} else if (type=="attackCollision") {
			onAttackCol(other, bounds);
		}
	}

	public virtual void onAttackCol(GameObject other, Bounds bounds) {
	}

	/// <summary>
	/// A change of facing turns the object 180 degrees about y and negates the local z of each
	/// direct child, so children stay in front of or behind it once it is flipped. Setting the
	/// current value again does nothing.
	/// </summary>
	public virtual bool looksStraight {
		get { return _looksStraight; }
		set {
			if (value!=_looksStraight) {
				_looksStraight=value;
				
				// Change the rotation
				Vector3 tempAngle = myTrans.localRotation.eulerAngles;
				tempAngle.y += 180;
				myTrans.localRotation = Quaternion.Euler(tempAngle);
				
				foreach (Transform child in myTrans) {
					// Change the position
					Vector3 tempPosition = child.localPosition;
					tempPosition.z *= -1;
					child.localPosition = tempPosition;
				}
			}
		}
	}

	public virtual void onWeakCol(GameObject other, Bounds bounds) {
	}
}
