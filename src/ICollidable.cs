using UnityEngine;

/// <summary>
/// Receives the trigger entries a ColliderContainer forwards; type is the container's layer name.
/// </summary>
public interface ICollidable {
	void enterCollision(GameObject other, string type, Bounds bounds);
}
