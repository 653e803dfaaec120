/*
 * Gives each child a distinct z depth so draw order is stable. Depths come from a counter in steps
 * of 0.1 or from a first-in, first-out list of freed depths. addChild reparents the child and
 * records its depth; removeChild releases that depth for reuse.
 */
using System.Collections.Generic;
using UnityEngine;


public class OrdereredLayer : MonoBehaviour {
	
	private float lastDepth;
	private List<float> slots = new List<float>();
	private Dictionary<Transform, float> dict = new Dictionary<Transform, float>();
	
	void Awake() {
	}
	
	void Start() {

	}
	
	public void addChild(Transform child, float offSet=0) {
		if (dict.ContainsKey(child)) {
			return;
		}
		
		// A child already added is ignored above. The recorded depth excludes offSet, so only the
		// base depth is recycled.
		child.parent = transform;
		Vector3 pos = child.localPosition;
		pos.z = getDepth();
		dict.Add(child, pos.z);
		pos.z+=offSet;
		child.localPosition = pos;
	}
	
	
	private float getDepth() {
		if (slots.Count>0) {
			float value = slots[0];
			slots.RemoveAt(0);
			return value;
		} else {
			// The first fresh depth is 0.1, then 0.2, and so on.
			lastDepth+=0.1f;
			return lastDepth;
		}
	}
	
	/// <summary>
	/// Only releases the depth; the child keeps its parent and position.
	/// </summary>
	public void removeChild(Transform child) {
		if (!dict.ContainsKey(child))
			return;

		float depth = dict[child];
		dict.Remove(child);
		slots.Add(depth);
	}
}
