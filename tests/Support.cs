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
