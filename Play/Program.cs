using System;
using UnityEngine;

/// <summary>
/// The start: registers scene "UI", builds the first scene and runs the player loop for the given
/// number of frames (by default 600, ten seconds: the 6.5 s intro, then the boot).
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		int frames = args.Length > 0 ? int.Parse(args[0]) : 600;
		Host.sceneBuilders["UI"] = () => UIScene.Build();
		FirstScene.Build();
		Host.RunFrames(frames);
		Page title = UI.getPage("sc_title");
		Console.WriteLine("Ran " + frames + " frames; Master.started=" + Master.started + ", golds=" + (Master.started ? Master.stats.golds.ToString() : "-")
			+ ", title shown=" + (title != null && title.shown));
		return 0;
	}
}
