using System;
using UnityEngine;

/// <summary>
/// The start: builds the first scene (and registers scene "UI") and runs the player loop for the given number of frames
/// (by default 600, ten seconds: the 6.5 s intro, then the boot).
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		int frames = args.Length > 0 ? int.Parse(args[0]) : 600;
		Host.sceneBuilders["UI"] = () => UIScene.Build();
		FirstScene.Build();
		Host.RunFrames(frames);
		Console.WriteLine("Ran " + frames + " frames; Master.started=" + Master.started + ", golds=" + (Master.started ? Master.stats.golds.ToString() : "-")
			+ ", title shown=" + (UI.getPage("sc_title") != null && UI.getPage("sc_title").shown));
		return 0;
	}
}
