using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static TestGame;
using static UIScene;

/// <summary>
/// The store, sound and gamepad jobs (J2, J17, J18) on scene "UI" as UIScene builds it.
/// </summary>
public class StoreAudioInputTests
{
	public StoreAudioInputTests()
	{
		TestGame.Reset();
	}

	// What the store's answers show.
	static void StorePages()
	{
		foreach(string p in new[] { "sc_kitten", "unlockContinueButton", "pop_unlock", "unlockGameOnTitle" })
			Pg(p);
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
		Boot(StorePages);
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
		Boot(StorePages);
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
		List<string> heard = null;
		Boot(() => {
			StorePages();
			OuyaSDK.testReceipts.Add(new OuyaSDK.Receipt { identifier = "kt_game_000" });
			heard = listen("alreadyBought", "purchaseCancelled");
		});

		Assert.Equal(new[] { "alreadyBought" }, heard);
		NoExceptions();
	}

	// J18: the slider (moved with the gamepad) and the arrow buttons set the category volumes, and
	// closing the panel saves them in the profile, which the next boot brings back.
	[Fact]
	public void SlidersAndArrowsSetVolumesThatTheProfileKeeps()
	{
		Boot();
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
		Restart();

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
		Boot();
		Page page = Pg("languages");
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
		GameObject go = Btn(name, handler, page.transform).gameObject;
		go.transform.position = new Vector3(x, 0, 0);
		return go.AddComponent<ControllerSelectable>();
	}
}
