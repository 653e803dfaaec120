// Replacement of the save library's object markers and helper (StoreInformation, PrefabIdentifier,
// Radical).
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class StoreInformation : MonoBehaviour {
	/// <summary>The type names of the object's stored components, as its prefab data says.</summary>
	public List<string> Components = new List<string>();
}

public class PrefabIdentifier : StoreInformation {
}

public static class Radical {
	/// <summary>Removes the object's component of that type at once.</summary>
	public static void RemoveComponent(GameObject go, Type componentType){
		foreach(var c in go.GetComponents<Component>())
			if(c.GetType() == componentType){
				Object.DestroyImmediate(c);
				return;
			}
	}
}
