// Stand-in of 2D Toolkit (a 2D renderer): system, camera and sprite collections; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public static class tk2dSystem {
	public static string CurrentPlatform { get; set; }

	/// <summary>The asset at Resources path `name`: the object itself, or its component of type T.</summary>
	public static T LoadResourceByName<T>(string name) where T : Object {
		var asset = Resources.Load(name);
		if(asset is T)
			return (T)asset;
		var go = asset as GameObject;
		if(go == null)
			return null;
		foreach(var c in go.GetComponents<Component>())
			if(c is T)
				return (T)(Object)c;
		return null;
	}
}

public class tk2dCamera : MonoBehaviour {
	public float zoomScale = 1f;
}

public class tk2dSpriteCollectionData : MonoBehaviour {
	// Sprite ids by name (see tk2dBaseSprite.GetSpriteIdByName).
	internal Dictionary<string,int> ids = new Dictionary<string,int>();
}
