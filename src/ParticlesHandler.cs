/*
 * On Awake, adds the component named by behaviour to every direct child.
 */
using UnityEngine;

public class ParticlesHandler : MonoBehaviour {
	public string behaviour;

	void Awake() {
		Debug.Log ("PARTICLE " + name + " DELETE THIS CLASS");
		for(int i = transform.childCount; i --> 0;) {
			transform.GetChild(i).gameObject.AddComponent(behaviour);
		}
	}
}
