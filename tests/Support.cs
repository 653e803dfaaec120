using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// What every test starts from: an empty scene on the engine stand-in and the game's static state
/// as it is when the program first loads, with PlayerPrefs in a fresh temporary file.
/// </summary>
public static class TestGame
{
	static List<KeyValuePair<FieldInfo, object>> pristine;

	public static void Reset()
	{
		Host.Reset();
		if(pristine == null)
			snapshot();
		else
			foreach(var p in pristine)
				p.Key.SetValue(null, copy(p.Value));
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
	}

	/// <summary>
	/// The first scene as the start builds it, with scene "UI" built by <see cref="UIScene.Build"/>
	/// (plus what <paramref name="more"/> adds to it), run until Master has started and then past
	/// FPI.begin and checkMissions.
	/// </summary>
	public static void Boot(Action more = null)
	{
		Reset();
		start(more);
	}

	/// <summary>
	/// The next start of the game on the same saved profile. The exceptions of the session before
	/// are kept, so that a test's last check covers both.
	/// </summary>
	public static void Restart(Action more = null)
	{
		string saved = PlayerPrefs.path;
		var before = new List<Exception>(Host.exceptions);
		Reset();
		PlayerPrefs.path = saved;
		Host.exceptions.AddRange(before);
		start(more);
	}

	static void start(Action more)
	{
		Host.sceneBuilders["UI"] = () => UIScene.Build(more);
		FirstScene.Build();
		for(int i = 0; i < 1000 && !Master.started; i++)
			Host.RunFrames(1);
		Host.RunFrames(20);
	}

	static void snapshot()
	{
		pristine = new List<KeyValuePair<FieldInfo, object>>();
		foreach(var t in typeof(Master).Assembly.GetTypes()) {
			if(t.IsGenericTypeDefinition || (t.Namespace != null && t.Namespace.StartsWith("UnityEngine")))
				continue;
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			foreach(var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if(!f.IsLiteral && !f.IsInitOnly)
					pristine.Add(new KeyValuePair<FieldInfo, object>(f, copy(f.GetValue(null))));
		}
	}

	static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

	// Collections and the game's plain objects (such as FPI.instance) are copied, so that what one
	// test changes doesn't reach the next.
	static object copy(object v, bool deep = true)
	{
		if(v is Array a)
			return a.Clone();
		if(v != null && v.GetType().IsGenericType && (v is IList || v is IDictionary))
			return Activator.CreateInstance(v.GetType(), v);
		if(deep && v != null && v.GetType().Assembly == typeof(Master).Assembly && !(v is UnityEngine.Object) && !(v is Delegate) && !v.GetType().IsValueType) {
			object c = memberwiseClone.Invoke(v, null);
			for(Type t = c.GetType(); t != null && t != typeof(object); t = t.BaseType)
				foreach(var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if(!f.IsInitOnly)
						f.SetValue(c, copy(f.GetValue(c), false));
			return c;
		}
		return v;
	}

	public static void NoExceptions()
	{
		Xunit.Assert.Empty(Host.exceptions);
	}

	/// <summary>Sets a field, as the inspector would, where the scripts keep it private.</summary>
	public static void Set(object o, string field, object v)
	{
		fieldOf(o, field).SetValue(o, v);
	}

	public static T Get<T>(object o, string field)
	{
		return (T)fieldOf(o, field).GetValue(o);
	}

	static FieldInfo fieldOf(object o, string field)
	{
		for(Type t = o.GetType(); t != null; t = t.BaseType) {
			FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			if(f != null)
				return f;
		}
		throw new MissingFieldException(field);
	}

	/// <summary>Presses a button (or gamepad button) for one frame.</summary>
	public static void Press(string button, int frames = 1)
	{
		Input.SetButton(button, true);
		Host.RunFrames(1);
		Input.SetButton(button, false);
		if(frames > 1)
			Host.RunFrames(frames - 1);
	}
}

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
