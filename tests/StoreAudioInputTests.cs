using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The part of the "UI" scene that the boot (FPI.init, begin, checkMissions) and the store, sound and
/// gamepad jobs look up, built as the editor would have it; the first UI object's Awake starts Master.
/// </summary>
public static class MenuScene
{
	public static void Build()
	{
		item<UI>("GameCenter_shop");
		item<MissionMaster>("MissionMaster");
		// One of the shop's achievement rows: the mission save needs at least one to be read back.
		item<AchievementStripe>("achievement").title = "VANQUISHER OF EVIL";
		foreach(string p in new[] { "sc_title", "sc_blackFade", "armory", "sc_shop", "sc_darkBG", "sc_kitten",
			"unlockContinueButton", "pop_unlock", "unlockGameOnTitle", "sc_mainMenu" })
			item<Page>(p);
		Page sounds = item<Page>("sc_sounds");
		slider("bgm slider", "changeBGMVolume", sounds.transform);
		slider("sfx slider", "changeSFXVolume", sounds.transform);
		foreach(string lang in new[] { "english", "french", "german", "italian", "spanish", "portuguese" }) {
			GameObject bt = button("bt_" + lang, lang + "Language", sounds.transform);
			GameObject check = new GameObject("checkbox");
			check.transform.parent = bt.transform;
			new GameObject("check").transform.parent = check.transform;
			check.AddComponent<timeline_checkbox_anim>();
			bt.AddComponent<MainMenuButtonSelect>();
		}
		new GameObject("UI Camera").AddComponent<Camera>();
	}

	public static T item<T>(string name, Transform parent = null) where T : Component
	{
		GameObject go = new GameObject(name);
		if(parent != null)
			go.transform.parent = parent;
		return go.AddComponent<T>();
	}

	public static GameObject button(string name, string selectFunction, Transform parent = null)
	{
		GameObject go = new GameObject(name);
		if(parent != null)
			go.transform.parent = parent;
		go.AddComponent<BoxCollider>();
		go.AddComponent<Button>().selectFunction = selectFunction;
		return go;
	}

	static void slider(string name, string changeFunction, Transform parent)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		GameObject gauge = new GameObject("gauge");
		gauge.transform.parent = go.transform;
		gauge.AddComponent<tk2dSlicedSprite>().dimensions = new Vector2(200, 20);
		go.AddComponent<Slider>().changeFunction = changeFunction;
		go.AddComponent<ControllerSelectable>();
	}
}

public class StoreAudioInputTests
{
	public StoreAudioInputTests()
	{
		TestGame.Reset();
		FPI.instance = new FPI();
	}

	static void boot(Action beforeFrames = null)
	{
		MenuScene.Build();
		if(beforeFrames != null)
			beforeFrames();
		Host.RunFrames(20);
		Assert.Empty(Host.exceptions);
	}

	static List<string> listen(params string[] signals)
	{
		var heard = new List<string>();
		foreach(string s in signals) {
			string signal = s;
			Master.caller.Listen(signal, () => heard.Add(signal));
		}
		return heard;
	}

	// J17: the store answers unpaid, so the purchase ends cancelled and the profile stays locked.
	[Fact]
	public void BuyingOnAnUnpaidStoreEndsCancelledAndLocked()
	{
		boot();
		Master.stats.unlockedGame = false;
		var heard = listen("purchaseCancelled", "BoughtGame", "alreadyBought");

		FPI.instance.tryToBuyGame(null);
		Host.RunFrames(5);

		Assert.Equal(new[] { "purchaseCancelled" }, heard);
		Assert.False(Master.stats.unlockedGame);
		Assert.Empty(Host.exceptions);
	}

	// J17: a purchase the store accepts unlocks the game (and the receipts then confirm it).
	[Fact]
	public void AnAcceptedPurchaseUnlocksTheGame()
	{
		boot();
		Master.stats.unlockedGame = false;
		OuyaSDK.testPurchaseSucceeds = true;
		var heard = listen("purchaseCancelled", "BoughtGame");

		FPI.instance.tryToBuyGame(null);
		Host.RunFrames(5);

		Assert.Contains("BoughtGame", heard);
		Assert.DoesNotContain("purchaseCancelled", heard);
		Assert.True(Master.stats.unlockedGame);
		Assert.True(UI.getPage("sc_kitten").shown);
		Assert.Empty(Host.exceptions);
	}

	// J17, receipts at boot: a locked profile whose receipt the store holds is told it is already bought.
	[Fact]
	public void AReceiptAtBootUnlocksAsAlreadyBought()
	{
		OuyaSDK.testReceipts.Add(new OuyaSDK.Receipt { identifier = "kt_game_000" });
		List<string> heard = null;
		boot(() => heard = listen("alreadyBought", "purchaseCancelled"));

		Assert.Equal(new[] { "alreadyBought" }, heard);
	}

	// J18: the slider (moved with the gamepad) and the arrow buttons set the category volumes, and
	// closing the panel saves them in the profile, which the next boot brings back.
	[Fact]
	public void SlidersAndArrowsSetVolumesThatTheProfileKeeps()
	{
		boot();
		FPI.instance.showVolumeControl(null);
		GameObject sfx = UI.getItem("sfx slider");
		sfx.AddComponent<ControllerInterface>();
		sfx.GetComponent<ControllerSelectable>().Highlight();
		Input.SetAxis("Horizontal", -1);
		Host.RunFrames(2);
		Input.SetAxis("Horizontal", 0);
		Assert.Equal(0.9f, AudioController.GetCategoryVolume("SFX"), 3);
		FPI.instance.SFX_left(null);
		FPI.instance.BGM_left(null);
		FPI.instance.BGM_left(null);
		FPI.instance.BGM_right(null);

		Assert.Equal(0.8f, AudioController.GetCategoryVolume("SFX"), 3);
		Assert.Equal(0.9f, AudioController.GetCategoryVolume("MasterMusic"), 3);

		FPI.instance.closeSoundControls(null);
		Host.RunFrames(3);
		string prefs = PlayerPrefs.path;
		TestGame.Reset();
		PlayerPrefs.path = prefs;
		boot();

		Assert.Equal(0.8f, Master.stats.sfxPercent, 3);
		Assert.Equal(0.9f, Master.stats.bgmPercent, 3);
		Assert.Empty(Host.exceptions);
		Assert.Equal(0.8f, AudioController.GetCategoryVolume("SFX"), 3);
		Assert.Equal(0.9f, AudioController.GetCategoryVolume("MasterMusic"), 3);
	}

	// J2: a direction on the gamepad moves the selection to the nearest button on that side, and
	// Confirm runs the handler that button names.
	[Fact]
	public void GamepadMovesToTheNearestButtonAndConfirmRunsIt()
	{
		boot();
		Page page = MenuScene.item<Page>("languages");
		ControllerPage controls = page.gameObject.AddComponent<ControllerPage>();
		page.gameObject.AddComponent<ControllerInterface>();
		ControllerSelectable far = selectable("far", "italianLanguage", 400, page);
		ControllerSelectable near = selectable("near", "germanLanguage", 200, page);
		ControllerSelectable left = selectable("left", "frenchLanguage", -150, page);
		controls.defaultButton = selectable("start", "spanishLanguage", 0, page);
		page.show(false, false);
		Host.RunFrames(12);

		Input.SetAxis("player1_LS_X", 1);
		Host.RunFrames(1);
		Input.SetAxis("player1_LS_X", 0);
		Assert.Same(near, controls.selectedButton);

		TestGame.Press("player1_A");
		Assert.Equal(Language.german, Master.stats.language);
		Assert.Empty(Host.exceptions);
	}

	static ControllerSelectable selectable(string name, string handler, float x, Page page)
	{
		GameObject go = MenuScene.button(name, handler, page.transform);
		go.transform.position = new Vector3(x, 0, 0);
		return go.AddComponent<ControllerSelectable>();
	}
}
