/*
 * Spins the object about z by rotationSpeed each frame; the speed is read once, in Awake.
 */
using UnityEngine;
 
public class rotate : MonoBehaviour {
 
	Transform myTrans;
	Vector3 Vec;
  
	public float rotationSpeed = 3.0f;
 
	void Awake(){
		myTrans = transform;
		Vec.z = rotationSpeed;
	}
	
	void Update () {
		myTrans.Rotate(Vec);
	}
}
