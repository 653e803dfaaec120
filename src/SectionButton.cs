/*
 * A Button whose child tk2dTextMesh is restyled when Button.select sends highlight or unhighlight.
 * Highlighting swaps in highlightFont, makes the text white and tweens the object's scale to
 * 1.157. Unhighlighting restores the original font and color, resets spacing and tweens the scale
 * back to 1. After a "changeLanguage" broadcast, a highlighted button is reset to its Start text
 * scale and re-highlighted at once.
 */
using UnityEngine;
using Holoville.HOTween;

public class SectionButton : Button {
	tk2dTextMesh text;
	tk2dFontData font;
	public tk2dFontData highlightFont;
	Color startingColor;
	Vector3 startingScale;
	
	bool highlighting;
	
	Vector3 originalScale;
	
	void Start()
	{
		text = GetComponentInChildren<tk2dTextMesh>();
		font = text.font;
		startingColor = text.color;
		originalScale = startingScale = text.scale;

		// The reset is deferred through PuppetMaster instead of running inside the broadcast.
		Master.caller.Listen("changeLanguage",()=> PuppetMaster.WaitToDo(onChangeLanguage0, 1, ActiveState.Generic));
	}

	void onChangeLanguage0()
	{
		if(highlighting)
		{
			unhighlightInstant();
			text.scale = originalScale;
			startingScale = text.scale;
			text.Commit();
			highlightInstant();
		}
	}

	void highlight(bool instant)
	{
		if(highlighting == false)
		{
			highlighting = true;
			startingScale = text.scale;
		}

		select(false);

		text.font = highlightFont;
		text.color = Color.white;
		text.Commit();

		TweenParms tp = new TweenParms();
		tp.Ease( EaseType.EaseOutCirc);
		// Only x and y grow, by 15.7 percent. z stays 1.
		tp.Prop("localScale", new Vector3(1.157f, 1.157f, 1));
		
		Tween.to(transform, 0.3f, tp);

		if(instant == false)
			AudioController.Play("metallic_button_click_03");
	}
	
	void unhighlight()
	{
		highlighting = false;

		text.font = font;
		text.color = startingColor;
		// Spacing is reset here, although highlighting never sets it.
		text.Spacing = 0;
		text.Commit();

		TweenParms tp = new TweenParms();
		tp.Ease( EaseType.EaseOutCirc);
		tp.Prop("localScale", new Vector3(1, 1, 1));

		Tween.to(transform, 0.3f, tp);
	}


	void highlightInstant()
	{
		if(highlighting == false)
		{
			highlighting = true;
			startingScale = text.scale;
		}

		text.font = highlightFont;
		text.color = Color.white;
		text.Commit();
		select(false);
		transform.localScale = new Vector3(1.157f, 1.157f, 1f);
	}
	
	void unhighlightInstant()
	{
		highlighting = false;
		text.font = font;
		text.color = startingColor;
		text.Spacing = 0;
		text.Commit();
		transform.localScale = new Vector3(1, 1, 1);
	}


}
