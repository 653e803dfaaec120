using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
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
