using UnityEngine;
using Xunit;

/// <summary>J1: the first scene, run as the start runs it, boots the game with the saved profile.</summary>
public class BootTests
{
	[Fact]
	public void FirstSceneBootsWithTheSavedProfile()
	{
		TestGame.Boot();
		Assert.True(Master.started);
		Assert.Same(StatsCentral.instance.GetComponent<GameStats>(), Master.stats);
		Assert.Equal(0, Master.stats.golds);

		Master.stats.golds = 1234;
		Master.stats.lastFloor = 3;
		StatsCentral.save();
		PlayerPrefs.Save();

		TestGame.Restart();
		Assert.True(Master.started);
		Assert.Equal(1234, Master.stats.golds);
		Assert.Equal(3, Master.stats.lastFloor);
		Assert.Same(StatsCentral.instance.GetComponent<GameStats>(), Master.stats);
		Assert.Empty(Host.exceptions);
	}
}
