// Stand-in of 2D Toolkit (a 2D renderer): sprites keep the state the scripts set and read; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class tk2dBaseSprite : MonoBehaviour {
	// Ids for sprites without a collection (stable per name, like those of a collection).
	static Dictionary<string,int> looseIds = new Dictionary<string,int>();

	[SerializeField] tk2dSpriteCollectionData collection;
	[SerializeField] int _spriteId;
	[SerializeField] Color _color = Color.white;
	[SerializeField] Vector3 _scale = Vector3.one;

	public tk2dSpriteCollectionData Collection { get { return collection; } }
	public int spriteId { get { return _spriteId; } set { _spriteId = value; } }
	public Color color { get { return _color; } set { _color = value; } }
	public Vector3 scale { get { return _scale; } set { _scale = value; } }

	public virtual void Start(){
	}

	/// <summary>A stable id per name within the sprite's collection.</summary>
	public int GetSpriteIdByName(string name){
		var ids = collection != null ? collection.ids : looseIds;
		int id;
		if(!ids.TryGetValue(name, out id)){
			id = ids.Count;
			ids[name] = id;
		}
		return id;
	}

	public void SwitchCollectionAndSprite(tk2dSpriteCollectionData newCollection, int newSpriteId){
		collection = newCollection;
		_spriteId = newSpriteId;
	}

	public void Build(){
	}
}

public class tk2dSprite : tk2dBaseSprite {
}

public class tk2dSlicedSprite : tk2dBaseSprite {
	[SerializeField] Vector2 _dimensions = new Vector2(50, 50);
	public Vector2 dimensions { get { return _dimensions; } set { _dimensions = value; } }
}

public class tk2dClippedSpriteSample : tk2dBaseSprite {
	[SerializeField] Vector2 _clipTopRight = new Vector2(1, 1);
	public Vector2 clipTopRight { get { return _clipTopRight; } set { _clipTopRight = value; } }
}
