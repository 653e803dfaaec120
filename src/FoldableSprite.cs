/*
 * The static-sprite counterpart of FoldableAnimatedSprite. fold records the real collection name
 * and sprite id and then switches to sprite 0 of the placeholder collection FoldedAssets.sC.
 * unfold reloads the collection by name. copy and copy2 build this component from a tk2dSprite.
 * copyTo does the reverse, writing color, scale and the real collection and id onto another
 * tk2dSprite.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FoldableSprite : tk2dSprite, IFoldable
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

		// Recorded before the switch, because afterwards spriteId and Collection belong to the
		// placeholder.
		sId = spriteId;
		cN = Collection.name;

		SwitchCollectionAndSprite( FoldedAssets.sC, 0);
	}
	
	public virtual void unfold()
	{		
		_folded = false;
		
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
		// A folded sprite is left on the placeholder. Otherwise the stored collection and id are
		// applied.
		tk2dSpriteCollectionData c = tk2dSystem.LoadResourceByName<tk2dSpriteCollectionData>(cN);
		SwitchCollectionAndSprite(c, sId);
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
			if(value != _folded)
			{
				if(value)
					fold();
				else
					unfold();
			}
		}
	}


	internal void copyTo(tk2dSprite spr)
	{
		spr.color = this.color;
		spr.scale = this.scale;

		// While folded, this sprite shows the placeholder, so the real sprite is the saved cN and
		// sId. Unfolded, it is the current Collection and spriteId.
		if(_folded)
		{

			tk2dSpriteCollectionData c = tk2dSystem.LoadResourceByName<tk2dSpriteCollectionData>(cN);
			spr.SwitchCollectionAndSprite(c, sId);
			
		}
		else
		{
			spr.SwitchCollectionAndSprite(Collection, spriteId);
		}
	}
}
