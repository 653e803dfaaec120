/*
 * An add-on that fades all child tk2dSprites gathered at Start between hideColor and showColor,
 * and sets its Page's hasAddon. HOTween tweens this component's own color field, and each update
 * copies that color onto every sprite. When the hide fade completes, completeHide deactivates the
 * object.
 */
using UnityEngine;
using Holoville.HOTween;

public class TweenColorPageAddon : MonoBehaviour {
	public float showTime;
	public EaseType showEase;
	
	public float hideTime;
	public EaseType hideEase;
	
	Tweener tween;
	tk2dSprite[] sprites;
	
	public Color showColor = Color.white;
	public Color hideColor = new Color(1, 1, 1, 0);
	
	[System.NonSerialized] public Color color;
	
	void Start()
	{
		( GetComponent<Page>() ).hasAddon = true;
		// The list is fixed at Start, so sprites added later are not faded.
		sprites = GetComponentsInChildren<tk2dSprite>();
	}
	
	void onShow(bool instant = false)
	{
		if(instant)
		{
			if(tween != null)
				tween.Kill();
			color = showColor;
			update();
			return;
		}

		if(tween != null)
			tween.Kill();

		// A showTime of 0 is treated like an instant show: the sprites are set straight to
		// showColor.
		if(showTime == 0)
		{
			color = showColor;
			update();
			return;
		}

		// Every animated show starts from hideColor, whatever color was showing before.
		color = hideColor;
		update();
		

		TweenParms tp = new TweenParms();
		
		tp.Ease( showEase);
		tp.Prop("color", showColor);
		tp.OnUpdate(update);
		
		tween = Tween.to(this, showTime, tp);

	}

	void update()
	{
		foreach(tk2dSprite sprite in sprites)
		{
			sprite.color = color;
		}
	}
	
	void onHide()
	{
		if(tween != null)
			tween.Kill();
		
		gameObject.SetActive(true);
		
		TweenParms tp = new TweenParms();
		tp.Ease(hideEase);
		tp.Prop("color", hideColor);
		tp.OnUpdate(update);
		
		// The object is deactivated only once the fade to hideColor completes.
		tp.OnComplete(completeHide);
		tween = Tween.to(this, hideTime, tp);
	}
	
	void completeHide()
	{
		gameObject.SetActive(false);
	}
}
