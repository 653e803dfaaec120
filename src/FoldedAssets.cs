/*
 * Publishes the inspector's placeholder collection through static sC for the foldable sprites, and
 * keeps it in sync in Update. Also in Update, in edit mode as well, it compares the foldAll toggle
 * with the static fold flag and, on a difference, broadcasts "foldAll" or "unfoldAll" on a shared,
 * lazily created static caller. onUpdateFolded defers Resources.UnloadUnusedAssets through
 * PuppetMaster.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FoldedAssets : MonoBehaviour {
	public static tk2dSpriteCollectionData sC;
	public static tk2dSpriteAnimation anm;
	

	public tk2dSpriteCollectionData spriteCollection;
	public tk2dSpriteCollectionData spriteAnimation;	

	private static Caller _caller;
	public static Caller caller
	{
		get
		{
			if(_caller == null)
				_caller = new Caller();
			return _caller;
		}
	}
	
	void Awake () {
		// Awake sets sC so that sprites folding before the first Update already have the
		// placeholder.
		sC = spriteCollection;
	}
	
	public bool foldAll;
	public static bool fold;
	
	public static void onUpdateFolded()
	{
		PuppetMaster.WaitToDo(()=> Resources.UnloadUnusedAssets(), 1, ActiveState.Generic);
	}

	void Update () 
	{
		if(fold != foldAll)
		{
			if(foldAll)
				caller.Call("foldAll");
			else
				caller.Call("unfoldAll");

			fold = foldAll;
		}

		if(spriteCollection != sC) sC = spriteCollection;
	}
}
