/*
 * Ties a Page's visibility to its foldable sprites. Awake collects the child tk2d sprites that
 * implement IFoldable and listens on the page's caller: every one is folded when "hideFinish"
 * arrives and unfolded when "show" arrives. The folded flag lets each direction run once per
 * change. createFolds and createUnfolds convert child sprites between tk2dSprite and
 * FoldableSprite, carrying over the collection, sprite id, color and scale.
 */
using UnityEngine;
using System.Linq;



[ExecuteInEditMode]
public class FoldablePage : MonoBehaviour
{
	bool folded;
	
	IFoldable[] foldables;

	[SerializeField] private bool createFoldableSprites = false;
	[SerializeField] private bool recoverOriginalSprites = false;

	void Awake()
	{
		// The list is fixed at Awake, so foldable sprites added later are not folded.
		foldables = GetComponentsInChildren<tk2dBaseSprite>().
									Where(a=>a.GetType().GetInterfaces().Any(k=>k==typeof(IFoldable))).
										Select(a=>(IFoldable)a).ToArray();
		Page page = GetComponent<Page>();
		// A Page component on the same object is required. Without one, page is null and Awake
		// throws.
		page.caller.Listen("hideFinish", fold);
		page.caller.Listen("show", unfold);
	}



	void createFolds()
	{
		tk2dSprite[] sprites = GetComponentsInChildren<tk2dSprite>().Where(a=>a.GetType() != typeof(tk2dBaseSprite)).Select(a=>a).ToArray();

		foreach(var s in sprites)
		{
			// This is an exact type check, so only plain tk2dAnimatedSprite instances are skipped.
			if(s.GetType() == typeof(tk2dAnimatedSprite))
				continue;

			if(s.GetComponent<FoldableSprite>() == null)
			{
				// copy reads the old sprite, so it must run before DestroyImmediate. copy2 then
				// reloads the stored collection on the new component.
				FoldableSprite fS = s.gameObject.AddComponent<FoldableSprite>();
				fS.copy(s);
				DestroyImmediate(s);
				fS.copy2();
			}
		}


	}
	
	void createUnfolds()
	{
		Debug.Log(" unfold");
		FoldableSprite[] fS = GetComponentsInChildren<FoldableSprite>();
		
		foreach(var s in fS)
		{
		if(s.GetType() == typeof(tk2dAnimatedSprite))
				continue;

				tk2dSprite t = s.gameObject.AddComponent<tk2dSprite>();
				s.copyTo(t);
				DestroyImmediate(s);
		}
	}
	
	void fold()
	{
		if(folded == false)
		{
			foreach(var f in foldables)
			{
					f.fold();
		}

			// Once everything is folded, unloading of assets that are no longer referenced is
			// scheduled.
			FoldedAssets.onUpdateFolded();
			folded = true;
		}
	}
	
	void unfold()
	{
		if(folded == true)
		{
			foreach(var f in foldables)
			{
				f.unfold();
			}
			
			folded = false;
		}
	}
}
