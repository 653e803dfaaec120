/*
 * An animated tk2d sprite that can swap to a shared placeholder (sprite 0 of FoldedAssets.sC) and
 * back. fold stores the real collection name and sprite id in serialized fields before the swap.
 * unfold reloads that collection by name and restores the id. copy takes state from an existing
 * tk2dSprite, and copy2 then applies it and rebuilds.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FoldableAnimatedSprite : tk2dAnimatedSprite, IFoldable
{
	[SerializeField] private int sId;
	[SerializeField] private string cN;
	[SerializeField] private bool _folded = false;
	
	private string spriteName = string.Empty;
	
	public override void Start()
	{
		base.Start();
	}
	
	public virtual void fold(bool forCompile = false)
	{		
		_folded = true;
   		
		// These values are read before the swap, because afterwards spriteId and Collection refer
		// to the placeholder.
		sId = spriteId;
		cN = Collection.name;

		SwitchCollectionAndSprite( FoldedAssets.sC, 0);
	}
	
	public virtual void unfold()
	{		
		_folded = false;
		
		// cN must name a collection that tk2dSystem can load by name.
		tk2dSpriteCollectionData c = tk2dSystem.LoadResourceByName<tk2dSpriteCollectionData>(cN);
		SwitchCollectionAndSprite(c, sId);
		
		if(spriteName != string.Empty)
		{
			spriteId = GetSpriteIdByName(spriteName);			
			spriteName = string.Empty;
		}
	}

	public void copy(tk2dSprite sprite)
	{
		cN = sprite.Collection.name;
		sId = sprite.spriteId;
		color = sprite.color;
		scale = sprite.scale;
	}

	public void copy2()
	{
		if(_folded == false)
		{
		tk2dSpriteCollectionData c = tk2dSystem.LoadResourceByName<tk2dSpriteCollectionData>(cN);
		SwitchCollectionAndSprite(c, sId);
			// A folded sprite stays on the placeholder. Otherwise the stored collection and id are
			// applied and the sprite is rebuilt.
			Build();
		}
	}
	
	public bool folded
	{
		get
		{
			return _folded;
		}
		set
		{
			// The setter acts only on a change and calls fold with forCompile false.
			if(value != _folded)
			{
				if(value)
					fold();
				else
					unfold();
			}
		}
	}
}
