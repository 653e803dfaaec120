using UnityEngine;

/// <summary>
/// Has no behavior.
/// </summary>
public class LocalVIP2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
}
