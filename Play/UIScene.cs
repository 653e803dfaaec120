using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Scene "UI" as the editor would have it: what FPI.init, begin and checkMissions look up, under one
/// kept root, and the small helpers that build objects the way the editor does.
/// </summary>
public static class UIScene
{
	public static readonly string[] langs = { "english", "french", "german", "italian", "spanish", "portuguese" };
	public static readonly string[] achievements = { "VANQUISHER OF EVIL", "BOMBALICIOUS!", "CONQUEROR", "KNIGHT OF THE ROUND TABLE", "FASTER THAN THE SPEED OF LIGHT", "SKY'S THE LIMIT" };
	public static Transform root;

	public static GameObject Go(string name, Transform parent, params Type[] types)
	{
		var g = new GameObject(name);
		if(parent != null)
			g.transform.parent = parent;
		foreach(Type t in types)
			g.AddComponent(t);
		return g;
	}

	// A sprite with a renderer, as tk2d makes it.
	public static GameObject Spr(string name, Transform parent, params Type[] more)
	{
		return Go(name, parent, new[] { typeof(MeshRenderer), typeof(tk2dSprite) }.Concat(more).ToArray());
	}

	// A timeline with the children its frames name.
	public static T Tl<T>(GameObject g, params string[] kids) where T : Timeline
	{
		foreach(string k in kids)
			Spr(k, g.transform);
		return g.AddComponent<T>();
	}

	// A page (under the root by default) that wakes with its group set.
	public static Page Pg(string name, Transform parent = null, string group = "")
	{
		var g = Go(name, parent ?? root);
		g.SetActive(false);
		var p = g.AddComponent<Page>();
		p.group = group;
		g.SetActive(true);
		return p;
	}

	public static Button Btn(string name, string fn, Transform parent = null)
	{
		var b = Go(name, parent ?? root, typeof(BoxCollider)).AddComponent<Button>();
		b.selectFunction = fn;
		return b;
	}

	public static Slider Sld(string name, string fn, Transform parent)
	{
		var g = Go(name, parent);
		Go("gauge", g.transform, typeof(tk2dSlicedSprite));
		var s = g.AddComponent<Slider>();
		s.changeFunction = fn;
		g.AddComponent<ControllerSelectable>();
		return s;
	}

	// The popup a finished mission or achievement shows.
	public static void Popup()
	{
		var p = Pg("missionPopup").transform;
		Spr("pic", p);
		Go("description", p, typeof(tk2dTextMesh));
		Go("title", p, typeof(tk2dTextMesh));
	}

	public static T Item<T>(string name) where T : Component
	{
		return UI.getItem(name).GetComponent<T>();
	}

	/// <summary>Builds the scene; <paramref name="more"/> adds a test's objects before the root wakes.</summary>
	public static void Build(Action more = null)
	{
		root = new GameObject("UI").transform;
		root.gameObject.SetActive(false);
		UnityEngine.Object.DontDestroyOnLoad(root.gameObject);
		// The UI camera gives the play width (Master.minX/maxX) and the particles' camera.
		Go("UI Camera", root, typeof(Camera), typeof(UI));
		Go("MissionMaster", root, typeof(MissionMaster));
		var tr = Go("Transition", root);
		Tl<timeline_transition>(tr, "bottomPannel", "dark_bg", "leftRail", "rightRail", "topPannel");
		tr.AddComponent<Transition>();
		Go("GameCenter_shop", root, typeof(UI));
		foreach(string n in new[] { "sc_title", "sc_blackFade", "sc_darkBG", "GameCenter_generic", "sc_mainMainMenu", "MissionOverviewForLaunch", "arrowsForInfinite" })
			Pg(n);
		Pg("sc_mainMenu").gameObject.AddComponent<ControllerPage>();
		foreach(string n in new[] { "armory", "sc_shop" })
			Pg(n).gameObject.AddComponent<Tween2PhasesPageAddon>();
		var sounds = Pg("sc_sounds").transform;
		Sld("bgm slider", "changeBGMVolume", sounds);
		Sld("sfx slider", "changeSFXVolume", sounds);
		foreach(string l in langs) {
			var b = Btn("bt_" + l, l + "Language", sounds);
			Tl<timeline_checkbox_anim>(b.gameObject, "check");
			b.gameObject.AddComponent<MainMenuButtonSelect>();
		}
		Btn("bt_infinite", "beginGameplayInfinite");
		// One stripe per achievement (without them the mission save can't be read back).
		var ach = Pg("sc_achievements").transform;
		foreach(string t in achievements)
			Go(t, ach).AddComponent<AchievementStripe>().title = t;
		if(more != null)
			more();
		root.gameObject.SetActive(true);
	}
}
