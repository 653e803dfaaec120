/*
 * Drives the title, menu and HUD flows and checks the static state they leave behind. The
 * constructor resets that shared state, which matters because xUnit builds a fresh instance for
 * each test. Most tests then boot with a callback that adds the named objects a flow needs, and
 * call the game's handlers through FPI.instance or by selecting buttons. They advance time with
 * Host.RunFrames so timed transitions can finish, then assert on Master.stats, MissionMaster,
 * pages and components. Every test ends with NoExceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static TestGame;
using static UIScene;

/// <summary>
/// The title, menus and HUD jobs (J1, J3, J10, J13-J16, J19, J21-J24) through the game's own code.
/// Scene "UI" has no data here: it is built by UIScene, and each test adds the objects its job looks
/// up by name, as the editor would.
/// </summary>
public class MenuTests
{
	public MenuTests()
	{
		// Without this, statics such as Master.stats, MissionMaster.slots and the registered
		// resources would carry over from one test into the next.
		TestGame.Reset();
	}

	// A quests page: three stripes (one per mission slot, top to bottom), the boss panel and a
	// gamepad page whose first stripe is the default.
	MissionPage Quests(string name, bool debrief)
	{
		var g = Go(name, root, typeof(Tween2PhasesPageAddon));
		Go("boss", g.transform, typeof(Page));
		for(int i = 0; i < 3; i++) {
			var s = Go("stripe" + i, g.transform, typeof(ControllerSelectable));
			// The stripes are stacked 100 units apart, so stripe0 is on top and the stripe index
			// matches the slot index that J13 looks up with Array.IndexOf.
			s.transform.localPosition = new Vector3(0, -100 * i, 0);
			Tl<timeline_shop_item_inside>(Go("shop_item_symb", s.transform), "arrowButtom", "arrowTop", "box", "outline", "shadow");
			Tl<timeline_shop_item>(s, "flash", "missionGlow");
			s.AddComponent<MissionStripe>();
			s.AddComponent<MissionStripeController>();
		}
		// The gamepad page's default is stripe0, which is the stripe J14 selects for slot 0.
		g.AddComponent<ControllerPage>().defaultButton = g.transform.FindChild("stripe0").GetComponent<ControllerSelectable>();
		var page = g.AddComponent<MissionPage>();
		// J13 and J14 build one page with this flag set (the debrief) and one without it (the shop
		// quests), so each handler finds its own page.
		page.isDebrief = debrief;
		g.AddComponent<MissionPageController>();
		return page;
	}

	// ---- J1

	[Fact]
	public void J1_boot_makes_missions_and_achievements_and_applies_the_saved_language_and_volumes()
	{
		Boot();
		Master.stats.language = Language.french;
		Master.stats.sfxPercent = 0.3f;
		Master.stats.bgmPercent = 0.6f;
		// The profile has to be saved and then flushed to PlayerPrefs before Restart, or the
		// rebooted game would read the old values and the checks below would test nothing.
		StatsCentral.save();
		PlayerPrefs.Save();
		Restart();

		Assert.All(MissionMaster.slots, s => Assert.Equal(MissionStatus.chosen, s.mission.missionStatus));
		Assert.Equal(6, MissionMaster.achievementVOs.Count);
		Assert.True(PlayerPrefs.HasKey("defaultmissions"));
		Assert.Equal(Language.french, Translator.language);
		Assert.Equal(0.3f, AudioController.GetCategoryVolume("SFX"));
		Assert.Equal(0.6f, AudioController.GetCategoryVolume("MasterMusic"));
		// The music slider shows the same 0.6 that the saved bgmPercent gave the MasterMusic
		// category.
		Assert.Equal(0.6f, Item<Slider>("bgm slider").percent);
		// The check sprite's alpha marks the chosen language: 1 under French and 0 under English.
		Assert.Equal(1f, UI.getItem("bt_french").transform.FindChild("check").GetComponent<tk2dSprite>().color.a);
		Assert.Equal(0f, UI.getItem("bt_english").transform.FindChild("check").GetComponent<tk2dSprite>().color.a);
		Assert.Equal("Title", AudioController.GetCurrentMusicName());
		Assert.True(ControllerChecker.controllerMode);
		NoExceptions();
	}

	// ---- J3

	[Fact]
	public void J3_the_first_start_plays_the_intro_then_hands_on_to_the_run()
	{
		MovieTexture movie = new MovieTexture();
		Boot(() => {
			var m = Go("Movie", Pg("sc_movie_intro", null, "movie").transform, typeof(MeshRenderer), typeof(AudioSource));
			// Handing the renderer a texture the test holds lets the loop below see whether the
			// movie is playing.
			m.renderer.material.mainTexture = movie;
			Go("waiter", root, typeof(MovieWaiter));
		});
		// Loading the gameplay scene makes only a camera named gameplayCam, which J21 later finds
		// by that name.
		Host.sceneBuilders["gameplay"] = () => Go("gameplayCam", null, typeof(Camera));
		var signals = new List<string>();
		// The listeners record the signals in the order they arrive, and the assert requires init0
		// to come before init.
		GameMaster.caller.Listen("initializeGameplay0", () => signals.Add("init0"));
		GameMaster.caller.Listen("initializeGameplay", () => signals.Add("init"));
		var snd = UI.getPage("sc_movie_intro").transform.FindChild("Movie").GetComponent<AudioSource>();
		bool played = false;

		FPI.instance.gotoGameplayMaybe(null);
		// The loop gives up after 600 frames and stops as soon as init arrives. played is OR-ed
		// over the frames because the intro is visible only partway through, and by the end the
		// page is hidden again.
		for(int i = 0; i < 600 && !signals.Contains("init"); i++) {
			Host.RunFrames(1);
			played |= movie.isPlaying && snd.isPlaying && UI.getPage("sc_movie_intro").shown;
		}

		Assert.True(played);
		Assert.False(movie.isPlaying);
		Assert.False(UI.getPage("sc_movie_intro").shown);
		Assert.True(Master.stats.alreadyPlayed);
		Assert.Equal(new[] { "init0", "init" }, signals);
		Assert.True(GameMaster.canPause);
		NoExceptions();
	}

	// ---- J10

	[Fact]
	public void J10_the_pause_button_stops_play_puppets_and_tweens_and_resume_goes_on()
	{
		Boot(() => { Pg("sc_pause"); Pg("sc_pause2"); });
		// Setting the state directly allows pausing without running a level.
		GameMaster.gameState = ActiveState.Play;
		GameMaster.canPause = true;
		var go = new GameObject("enemy");
		int ticks = 0;
		go.AddComponent<Puppet>().SetUpdate(() => ticks++, "tick");
		Transform moved = new GameObject("moved").transform;
		Tween.to(moved, 1f, new Holoville.HOTween.TweenParms().Prop("localPosition", new Vector3(100, 0, 0)));
		// Ten frames let the puppet tick and the tween move before the pause, so t0 and x0 are
		// mid-run values.
		Host.RunFrames(10);

		TestGame.Press("Pause");
		int t0 = ticks;
		float x0 = moved.localPosition.x;
		// Thirty paused frames must leave both the tick count and the tween's x exactly where they
		// stood.
		Host.RunFrames(30);
		Assert.True(GameMaster.paused);
		Assert.True(UI.getPage("sc_pause").shown);
		Assert.Equal(t0, ticks);
		Assert.Equal(x0, moved.localPosition.x);

		FPI.instance.resume(null);
		Host.RunFrames(10);
		Assert.False(GameMaster.paused);
		Assert.False(UI.getPage("sc_pause").shown);
		Assert.True(ticks > t0);
		Assert.True(moved.localPosition.x > x0);
		NoExceptions();
	}

	// ---- J13

	[Fact]
	public void J13_a_mission_counts_completes_pays_in_the_debrief_is_renewed_and_is_skipped_for_three_rewards()
	{
		Boot(() => {
			Popup();
			Pg("missionContinueButton");
			Quests("sc_debrief_missions", true);
			Quests("sc_missions", false);
		});
		MissionSlot slot = MissionMaster.slots.First(s => s.mission.trigger != "update");
		MissionVO vo = slot.mission;
		// Running goal − 1 increments leaves the mission chosen, and the next one finishes it;
		// with a goal of 5, for example, four calls keep it chosen and the fifth completes it.
		for(int i = 1; i < vo.goal; i++)
			MissionMaster.incrementMission(vo.trigger);
		Assert.Equal(MissionStatus.chosen, vo.missionStatus);
		MissionMaster.incrementMission(vo.trigger);
		Assert.Equal(MissionStatus.finishedThisRun, vo.missionStatus);
		Page popup = UI.getPage("missionPopup");
		Assert.True(popup.shown);
		Assert.Equal(vo.description, popup.transform.FindChild("description").GetComponent<tk2dTextMesh>().text);
		// For a mission the popup shows the description with the title object hidden, whereas
		// J15's achievement popup fills the title.
		Assert.False(popup.transform.FindChild("title").gameObject.activeSelf);

		int golds = Master.stats.golds;
		FPI.instance.decideNextDebriefScreen();
		// The debrief takes frames to pay out, so 90 frames are run before the reward is checked
		// on golds.
		Host.RunFrames(90);
		Assert.Equal(golds + vo.reward, Master.stats.golds);
		Assert.True(UI.getPage("missionContinueButton").shown);
		FPI.instance.goOnMissions(null);
		// Continuing marks the old mission finished and puts a new, chosen mission into the same
		// slot.
		Host.RunFrames(100);
		Assert.Equal(MissionStatus.finished, vo.missionStatus);
		MissionVO next = slot.mission;
		Assert.NotSame(vo, next);
		Assert.Equal(MissionStatus.chosen, next.missionStatus);

		// Skipping costs three rewards, so exactly 3 × reward leaves 0 gold after the skip; with a
		// reward of 50, the 150 gold drops to 0.
		Master.stats.golds = 3 * next.reward;
		FPI.instance.showQuests(null);
		Host.RunFrames(20);
		// The stripe for this slot is named after the slot's position, because Quests makes one
		// stripe per slot in order.
		int index = Array.IndexOf(MissionMaster.slots, slot);
		UI.getPage("sc_missions").transform.FindChild("stripe" + index).GetComponent<ControllerSelectable>().select();
		Host.RunFrames(60);
		Assert.Equal(0, Master.stats.golds);
		Assert.Equal(MissionStatus.finished, next.missionStatus);
		Assert.NotSame(next, slot.mission);
		NoExceptions();
	}

	// ---- J14

	[Fact]
	public void J14_the_fortieth_mission_opens_the_key_screen()
	{
		Boot(() => {
			Popup();
			Pg("missionContinueButton");
			Pg("keyContinueButton");
			Pg("bossBanner", null, "beatBoss");
			Quests("sc_debrief_missions", true);
			Quests("sc_missions", false);
			var key = Go("sc_newKey", root);
			Go("swipe", key.transform, typeof(tk2dAnimatedSprite));
			Tl<timeline_newKey>(key, "savedPrincess", "savedPrincessRays", "savedPrincessText");
			key.AddComponent<NewKeyScreen>();
		});
		var burst = new GameObject("starburst", typeof(Pooled), typeof(RoundParticlesExplosion));
		// Registered as a template at the path "starburst", so Resources.Load("starburst") returns
		// it to any code that loads it by that path.
		Resources.Register("starburst", burst);
		// 39 missions done already: the count the profile carries.
		MissionMaster.numMissionsToAdd = Master.stats.numMissionsToAdd = 39;
		// This gives exactly enough gold to skip the mission in slot 0, which is the one stripe0
		// stands for.
		Master.stats.golds = MissionMaster.slots[0].mission.skipFor;
		FPI.instance.showQuests(null);
		Host.RunFrames(20);
		// Opening the quests alone must not show the key screen.
		Assert.False(UI.getPage("sc_newKey").shown);

		UI.getPage("sc_missions").transform.FindChild("stripe0").GetComponent<ControllerSelectable>().select();
		Host.RunFrames(60);
		Assert.True(Master.stats.finishedMissions);
		Assert.True(UI.getPage("sc_newKey").shown);
		// The key screen's sequence needs these extra frames before its continue button and the
		// boss banner appear.
		Host.RunFrames(120);
		Assert.True(UI.getPage("keyContinueButton").shown);
		Assert.True(UI.getPage("bossBanner").shown);
		NoExceptions();
	}

	// ---- J15

	[Fact]
	public void J15_an_achievement_completes_shows_its_popup_and_is_saved()
	{
		Boot(Popup);
		// Fourteen increments keep BOMBALICIOUS! an open achievement, and one more completes it;
		// the restart below shows that the saved advancement is 14 + 1 = 15.
		MissionMaster.incrementMission("bombKill2", 14);
		MissionVO vo = MissionMaster.achievementVOs["BOMBALICIOUS!"];
		Assert.Equal(MissionStatus.achievement, vo.missionStatus);
		MissionMaster.incrementMission("bombKill2");
		Assert.Equal(MissionStatus.finishedThisRun, vo.missionStatus);
		Transform popup = UI.getPage("missionPopup").transform;
		Assert.True(popup.GetComponent<Page>().shown);
		Assert.Equal("BOMBALICIOUS!", popup.FindChild("title").GetComponent<tk2dTextMesh>().text);
		// The achievement popup closes by itself within 200 frames.
		Host.RunFrames(200);
		Assert.False(popup.GetComponent<Page>().shown);

		// Rebooting proves the advancement was saved and not only kept in memory.
		Restart(Popup);
		Assert.Equal(15, MissionMaster.achievementVOs["BOMBALICIOUS!"].advancement);
		NoExceptions();
	}

	// ---- J16

	[Fact]
	public void J16_buying_an_upgrade_takes_its_price_and_raises_the_level_and_is_refused_without_the_gold()
	{
		ShopItem item = null;
		Boot(() => {
			var g = Go("armorItem", root.FindChild("armory"), typeof(ControllerSelectable));
			var symb = Go("shop_item_symb", g.transform);
			Tl<timeline_shop_item_inside>(symb, "arrowButtom", "arrowTop", "box", "outline", "shadow");
			Go("title", symb.transform, typeof(tk2dTextMesh));
			Go("description", symb.transform, typeof(tk2dTextMesh));
			Tl<timeline_shop_item>(g, "flash", "missionGlow");
			item = g.AddComponent<ShopItem>();
			item.type = "armor";
			// prices[level] is the cost of the next level, and description has one more entry than
			// prices to describe the maxed level.
			item.prices = new[] { 100, 200 };
			item.description = new[] { "lv0", "lv1", "max" };
		});
		FPI.instance.showArmory(null);
		Host.RunFrames(5);
		var button = item.GetComponent<ControllerSelectable>();

		// 99 gold is less than the first price of 100, so the purchase is refused and neither gold
		// nor armor changes.
		Master.stats.golds = 99;
		button.select();
		Assert.Equal(99, Master.stats.golds);
		Assert.Equal(0, Master.stats.mainStats.armor);

		// 150 − 100 leaves 50 gold and raises armor to level 1, which is also written into the
		// saved profile under the key "default".
		Master.stats.golds = 150;
		button.select();
		Host.RunFrames(15);
		Assert.Equal(50, Master.stats.golds);
		Assert.Equal(1, Master.stats.mainStats.armor);
		Assert.Equal(1, item.level);
		Assert.Contains("\"armor\":1", PlayerPrefs.GetString("default"));
		NoExceptions();
	}

	// ---- J19

	[Fact]
	public void J19_a_language_button_retranslates_every_text_from_the_index()
	{
		// The index holds only play and quit, each in en-US and fr-FR.
		const string xml = "<texts><text id='play'><t lang='en-US'>Play</t><t lang='fr-FR'>Jouer</t></text>"
			+ "<text id='quit'><t lang='en-US'>Quit</t><t lang='fr-FR'>Quitter</t></text></texts>";
		var texts = new List<tk2dTextMesh>();
		Boot(() => {
			Go("index", root).AddComponent<TranslatorIndex>().xml = new TextAsset(xml);
			// "untranslated" has no entry in the index, so its text stays as the key under both
			// languages.
			foreach(string key in new[] { "play", "quit", "untranslated" }) {
				var t = Go("text_" + key, root, typeof(tk2dTextMesh));
				t.GetComponent<tk2dTextMesh>().text = key;
				t.AddComponent<Translator>();
				texts.Add(t.GetComponent<tk2dTextMesh>());
			}
		});
		// The texts are already translated into English during boot.
		Assert.Equal(new[] { "Play", "Quit", "untranslated" }, texts.Select(t => t.text));

		Item<Button>("bt_french").select();
		Assert.Equal(new[] { "Jouer", "Quitter", "untranslated" }, texts.Select(t => t.text));
		Assert.Equal(Language.french, Master.stats.language);
		Assert.Equal(1f, UI.getItem("bt_french").transform.FindChild("check").GetComponent<tk2dSprite>().color.a);
		Assert.Equal(0f, UI.getItem("bt_english").transform.FindChild("check").GetComponent<tk2dSprite>().color.a);

		Item<Button>("bt_english").select();
		Assert.Equal(new[] { "Play", "Quit", "untranslated" }, texts.Select(t => t.text));
		NoExceptions();
	}

	// ---- J21

	[Fact]
	public void J21_from_pause_or_after_the_boss_the_game_goes_back_to_the_main_menu()
	{
		Boot(() => {
			foreach(string n in new[] { "sc_pause", "sc_pause2", "sc_debrief", "goldRecord", "distRecord", "timeRecord", "sc_debrief_killedBoss", "bossKilledContinueButton" })
				Pg(n);
		});
		Host.sceneBuilders["gameplay"] = () => Go("gameplayCam", null, typeof(Camera));
		// This marks the intro as seen, which is the flag J3 shows the intro sets.
		Master.stats.alreadyPlayed = true;
		GameMaster.gameState = ActiveState.Play;
		GameMaster.canPause = true;
		TestGame.Press("Pause");
		Assert.True(UI.getPage("sc_pause").shown);

		FPI.instance.showMainMenu(null);
		Host.RunFrames(60);
		Assert.True(UI.getPage("sc_mainMainMenu").shown);
		Assert.False(GameMaster.canPause);
		Assert.Equal("Title", AudioController.GetCurrentMusicName());
		// Going back to the menu moves the gameplay camera to the menu position (0, -27, -305).
		Assert.Equal(new Vector3(0, -27, -305), GameObject.Find("gameplayCam").transform.localPosition);

		// Hiding the menu and showing the boss debrief sets up the second route, which must bring
		// the menu back.
		UI.getPage("sc_mainMainMenu").hide(true);
		UI.getPage("sc_debrief_killedBoss").show();
		FPI.instance.continueBossKilled(null);
		Host.RunFrames(60);
		Assert.False(UI.getPage("sc_debrief_killedBoss").shown);
		Assert.False(UI.getPage("sc_pause").shown);
		Assert.True(UI.getPage("sc_mainMainMenu").shown);
		NoExceptions();
	}

	// ---- J22

	[Fact]
	public void J22_the_run_popups_open_then_close_by_the_gamepad_or_their_button()
	{
		Boot(() => {
			foreach(string n in new[] { "tutoContinueButton", "roofContinueButton", "newGameContinueButton", "unlockContinueButton" })
				Pg(n);
			var tuto = Pg("pop_tuto").gameObject;
			// confirmScript names closeMeGameplay, so pressing player1_A closes the tutorial popup
			// below.
			Set(tuto.AddComponent<ControllerPage>(), "confirmScript", "closeMeGameplay");
			tuto.AddComponent<ControllerInterface>();
			var roof = Pg("pop_roof").gameObject;
			roof.AddComponent<ControllerPage>();
			Btn("bt_roofOk", "hideParent", roof.transform);
			Go("hero", null, typeof(MainChar));
		});
		// The run starts paused, and closing the tutorial must set the state back to Play.
		GameMaster.gameState = ActiveState.Pause;

		FPI.instance.showTuto();
		Host.RunFrames(5);
		Assert.True(UI.getPage("pop_tuto").shown);
		Assert.True(UI.getPage("sc_darkBG").shown);
		// The continue button appears only after a delay: it is still hidden at 5 frames and shown
		// at 35.
		Assert.False(UI.getPage("tutoContinueButton").shown);
		Host.RunFrames(30);
		Assert.True(UI.getPage("tutoContinueButton").shown);
		TestGame.Press("player1_A");
		Assert.False(UI.getPage("pop_tuto").shown);
		Assert.False(UI.getPage("tutoContinueButton").shown);
		Assert.False(UI.getPage("sc_darkBG").shown);
		Assert.True(MainChar.instance.lastStomped);
		Assert.Equal(ActiveState.Play, GameMaster.gameState);

		FPI.instance.showRoof();
		Host.RunFrames(35);
		Assert.True(UI.getPage("roofContinueButton").shown);
		Item<Button>("bt_roofOk").select();
		Assert.False(UI.getPage("pop_roof").shown);
		NoExceptions();
	}

	// ---- J23

	[Fact]
	public void J23_the_window_buttons_switch_full_screen_and_windowed_and_quit_quits()
	{
		Boot(() => {
			foreach(string fn in new[] { "fullScreen", "windowed", "quit" })
				Btn("bt_" + fn, fn);
		});
		Item<Button>("bt_fullScreen").select();
		Assert.True(Screen.fullScreen);
		Assert.Equal(1280, Screen.width);
		Item<Button>("bt_windowed").select();
		Assert.False(Screen.fullScreen);

		var log = new StringWriter();
		TextWriter console = Console.Out;
		// Console output is captured because the quit shows here only as the text
		// "Application.Quit". The finally block restores the console even if select throws, so
		// later output is not lost.
		Console.SetOut(log);
		try {
			Item<Button>("bt_quit").select();
		} finally {
			Console.SetOut(console);
		}
		Assert.Contains("Application.Quit", log.ToString());
		NoExceptions();
	}

	// ---- J24

	[Fact]
	public void J24_touch_surfaces_tilt_and_the_fps_counter_follow_the_engine()
	{
		var surface = Go("jump", null, typeof(BoxCollider), typeof(SurfaceController));
		var tilt = Go("tilt", null);
		Go("dot", tilt.transform).transform.localPosition = new Vector3(5, 5, 0);
		Set(tilt.AddComponent<AccelerometerShower>(), "amp", 100f);
		var fps = Go("fps", null, typeof(tk2dTextMesh), typeof(FPSCounter)).GetComponent<tk2dTextMesh>();
		// One frame runs first so the new components start before any touch.
		Host.RunFrames(1);

		// GetButtonDown is true only in the frame of the press, GetButton holds while dragging,
		// and the release gives GetButtonUp with GetButton false.
		Host.Press(surface);
		Assert.True(SurfaceControls.GetButtonDown("jump"));
		Host.Drag(surface);
		Assert.True(SurfaceControls.GetButton("jump"));
		Host.RunFrames(1);
		Assert.False(SurfaceControls.GetButtonDown("jump"));
		Host.Release(surface);
		Assert.True(SurfaceControls.GetButtonUp("jump"));
		Assert.False(SurfaceControls.GetButton("jump"));

		Input.SetAcceleration(new Vector3(0.2f, -0.5f, 0.3f));
		Host.RunFrames(1);
		Vector3 dot = tilt.transform.FindChild("dot").localPosition;
		Assert.Equal(61f, dot.x, 3);
		Assert.Equal(-95f, dot.y, 3);
		// A tilt this small must put the dot back exactly at its starting position of (5, 5, 0).
		Input.SetAcceleration(new Vector3(0.02f, 0.03f, 0));
		Host.RunFrames(1);
		Assert.Equal(new Vector3(5, 5, 0), tilt.transform.FindChild("dot").localPosition);

		Host.RunFrames(30);
		Assert.Equal("60.00", fps.text);
		NoExceptions();
	}

	// ---- the HUD pieces the run drives

	[Fact]
	public void The_HUD_meters_show_speed_distance_and_combo_within_their_bounds()
	{
		var speed = Go("Speed", null);
		Go("fill", speed.transform, typeof(tk2dClippedSpriteSample));
		var meter = speed.AddComponent<SpeedMeter>();
		// A speed of 1200 is above the maximum of 750; the value is kept as set, but the fill is
		// clipped at 1. At 375 the fill is 375 / 750 = 0.5.
		meter.maxSpeed = 750f;
		meter.curSpeed = 1200f;
		Assert.Equal(1200f, meter.curSpeed);
		Assert.Equal(1f, speed.GetComponentInChildren<tk2dClippedSpriteSample>().clipTopRight.x);
		meter.curSpeed = 375f;
		Assert.Equal(0.5f, speed.GetComponentInChildren<tk2dClippedSpriteSample>().clipTopRight.x);

		var line = Go("distanceMeter", null);
		foreach(string k in new[] { "cursor", "best", "door" })
			Go(k, line.transform);
		Go("shown", line.transform, typeof(tk2dClippedSpriteSample));
		var dist = line.AddComponent<DistanceLine>();
		// The asserted values fit a 400-unit line, where y = distance / max × 400. A best of 5000
		// out of 10000 gives 200. With a max of 25000, the best falls to 80 and the doors sit at
		// 10000 → 160 and 25000 → 400.
		dist.start(10000, 0, 5000, new float[] { 10000 });
		Assert.Equal(200f, line.transform.FindChild("best").localPosition.y);
		dist.addDoorAndMaxDistance(25000);
		Assert.Equal(80f, line.transform.FindChild("best").localPosition.y);
		Assert.Equal(new[] { 160f, 400f }, line.GetComponentsInChildren<Transform>().Where(t => t.name == "door(Clone)").Select(t => t.localPosition.y));
		// The new start must replace the earlier door clones rather than add to them, leaving
		// three. The shown fill is 500 / 25000 = 0.02.
		dist.start(500, 0, 0, new float[] { 500, 1000, 25000 }, 25000);
		Host.RunFrames(1);
		Assert.Equal(3, line.GetComponentsInChildren<Transform>().Count(t => t.name == "door(Clone)"));
		Assert.Equal(0.02f, line.transform.FindChild("shown").GetComponent<tk2dClippedSpriteSample>().clipTopRight.y, 4);

		var combo = Go("comboMeter", null);
		Go("fillingColor", combo.transform, typeof(tk2dClippedSpriteSample));
		var comboMeter = combo.AddComponent<ComboMeter>();
		// The combo fill follows the given fraction, and reset brings it back to 0.
		comboMeter.update(12 / 14f);
		Assert.Equal(12 / 14f, combo.GetComponentInChildren<tk2dClippedSpriteSample>().clipTopRight.y, 4);
		comboMeter.reset();
		Assert.Equal(0f, combo.GetComponentInChildren<tk2dClippedSpriteSample>().clipTopRight.y);
		NoExceptions();
	}
}
