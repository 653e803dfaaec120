using System;
using System.IO;
using UnityEngine;
using Xunit;
using static TestGame;
using static UIScene;

/// <summary>The profile (StatsCentral on the save library): save, load at boot, new game.</summary>
public class ProfileTests
{
	public ProfileTests()
	{
		TestGame.Reset();
	}

	static string onDisk()
	{
		return File.Exists(PlayerPrefs.path) ? File.ReadAllText(PlayerPrefs.path) : "";
	}

	// J1: a changed profile is written to disk with the frames' delay and loaded by the next boot.
	[Fact]
	public void ASavedProfileReachesDiskAndLoadsAtTheNextBoot()
	{
		Boot();
		Master.stats.golds = 1234;
		Master.stats.lastFloor = 7;
		Master.stats.language = Language.french;
		Master.stats.mainStats.sword = 3;
		StatsCentral.save();
		Host.RunFrames(2);
		Assert.DoesNotContain("\tdefault\t", onDisk());
		Host.RunFrames(1);
		Assert.Contains("\tdefault\t", onDisk());

		Restart();

		Assert.Equal(1234, Master.stats.golds);
		Assert.Equal(7, Master.stats.lastFloor);
		Assert.Equal(Language.french, Master.stats.language);
		Assert.Equal(3, Master.stats.mainStats.sword);
		NoExceptions();
	}

	// J20: a new game wipes progress and missions but keeps the unlock and the settings.
	[Fact]
	public void ANewGameWipesProgressButKeepsUnlockAndSettings()
	{
		Boot(() => {
			Pg("pop_newGame");
			Pg("newGameContinueButton");
			Pg("beatBossNotice", null, "beatBoss");
			var movie = Go("Movie", Pg("sc_movie_intro").transform, typeof(MeshRenderer), typeof(AudioSource));
			movie.renderer.material.mainTexture = new MovieTexture();
		});
		GameStats s = Master.stats;
		s.unlockedGame = true;
		s.camRatio = 0.5f;
		s.language = Language.german;
		s.sfxPercent = 0.3f;
		s.bgmPercent = 0.4f;
		s.golds = 500;
		s.lastFloor = 5;
		s.mainStats.sword = 4;
		MissionVO mission = MissionMaster.slots[0].mission;
		mission.advancement = 5;

		FPI.instance.newGame(null);
		Host.RunFrames(3);

		s = Master.stats;
		Assert.True(s.unlockedGame);
		Assert.Equal(0.5f, s.camRatio);
		Assert.Equal(Language.german, s.language);
		Assert.Equal(0.3f, s.sfxPercent);
		Assert.Equal(0.4f, s.bgmPercent);
		Assert.Equal(0, s.golds);
		Assert.Equal(0, s.lastFloor);
		Assert.Equal(0, s.mainStats.sword);
		Assert.Equal(0, mission.advancement);
		Assert.Empty(Host.exceptions);
	}

	// A stored profile of 50 characters or fewer is not loaded.
	[Fact]
	public void AShortStoredProfileIsIgnored()
	{
		PlayerPrefs.SetString("default", "{\"name\":\"short\",\"components\":[]}");
		PlayerPrefs.Save();
		Restart();

		Assert.Null(GameObject.Find("short"));
		Assert.Equal("_stats(Clone)", StatsCentral.instance.name);
		NoExceptions();
	}

	// Started without the menu (from a level), Master uses the prefab itself and nothing is saved.
	[Fact]
	public void WithoutTheMenuNothingIsSaved()
	{
		Master.stats.golds = 50;
		StatsCentral.save();

		Assert.False(StatsCentral.canSave);
		Assert.False(PlayerPrefs.HasKey("default"));
	}
}
