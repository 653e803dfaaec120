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

	/// <summary>The first scene as the start builds it, run until Master has started.</summary>
	public static void Boot()
	{
		Reset();
		FirstScene.Build();
		for(int i = 0; i < 1000 && !Master.started; i++)
			Host.RunFrames(1);
		Host.RunFrames(2);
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

	// Collections are copied so that what one test adds doesn't reach the next.
	static object copy(object v)
	{
		if(v is Array a)
			return a.Clone();
		if(v != null && v.GetType().IsGenericType && (v is IList || v is IDictionary) && !(v is Array))
			return Activator.CreateInstance(v.GetType(), v);
		return v;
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
