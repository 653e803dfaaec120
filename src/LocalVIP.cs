using UnityEngine;

/// <summary>
/// Has no behaviour of its own; its presence on an object is all it provides.
/// </summary>
public class LocalVIP : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
}
