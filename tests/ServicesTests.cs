using System;
using System.Collections.Generic;
using System.Linq;
using Holoville.HOTween;
using UnityEngine;
using Xunit;
using static UIScene;

/// <summary>
/// The game's services through their own code: Caller, PuppetMaster/Puppet, Pooled, Timeline, the
/// Level1 schedules, the tween jobs (Tween.to, Puppet tweens, TweenPageAddon) on the tween
/// library replacement, UI, MissionMaster, Translator and BonusSpawner.
/// </summary>
public class ServicesTests : IDisposable
{
	public ServicesTests()
	{
		// Without this, statics such as PuppetMaster.gameState or MissionMaster.progressLocked set
		// by one test would leak into the next.
		TestGame.Reset();
	}

	// Nothing a test runs may throw inside the engine's messages.
	public void Dispose()
	{
		// Runs after every test, so an exception the Host caught inside Update or a message fails
		// the test even when its own asserts passed.
		Assert.Empty(Host.exceptions);
	}

	// Runs frames one at a time until the condition holds; returns how many it took (-1: never).
	static int framesUntil(Func<bool> done, int max = 200)
	{
		// Counting starts at 1 so the result equals the number of frames run: a condition already
		// true after the first frame returns 1.
		for(int i = 1; i <= max; i++) {
			Host.RunFrames(1);
			if(done())
				return i;
		}
		// -1 can never match an expected frame count, so a condition that never holds fails the
		// assert instead of hanging the test.
		return -1;
	}

	static Puppet makePuppet(ActiveState mode, params ActiveState[] modes)
	{
		var go = new GameObject("puppet " + mode);
		// The object is inactive while the Puppet is added, so the engine delays its start-up
		// callbacks until SetActive(true), after activeState and activeStates are set.
		go.SetActive(false);
		var p = go.AddComponent<Puppet>();
		p.activeState = mode;
		p.activeStates = modes;
		go.SetActive(true);
		return p;
	}

	// ---- Caller ----

	[Fact]
	public void Caller_runs_newest_listener_first_and_a_twice_added_one_twice()
	{
		var c = new Caller();
		var log = new List<string>();
		Action a = () => log.Add("a");
		Action b = () => log.Add("b");
		c.Listen("go", a);
		c.Listen("go", b);
		c.Listen("go", b);

		c.Call("go");
		// Newest listener first, and b was added twice, so it runs twice before a.
		Assert.Equal("b b a", string.Join(" ", log));

		log.Clear();
		// Removing b once leaves its other registration, hence "b a".
		c.CancelListen("go", b);
		c.Call("go");
		Assert.Equal("b a", string.Join(" ", log));
	}

	[Fact]
	public void Caller_keeps_string_signals_apart_and_ignores_unknown_ones()
	{
		var c = new Caller();
		var log = new List<string>();
		c.Listen("sig", () => log.Add("plain"));
		// Listeners with and without an argument are stored apart under the same name, so each
		// Call reaches only the matching kind.
		c.Listen("sig", (string s) => log.Add("str " + s));

		c.Call("sig", "x");
		Assert.Equal(new[] { "str x" }, log);
		log.Clear();
		c.Call("sig");
		Assert.Equal(new[] { "plain" }, log);

		c.Call("nobody");
		c.Call("nobody", "y");
		// Calls to a signal nobody listens to neither throw nor add anything; log still holds only
		// "plain".
		Assert.Single(log);
	}

	// ---- PuppetMaster / Puppet ----

	[Fact]
	public void A_delay_of_n_frames_fires_on_frame_n_plus_1_and_a_tag_replaces_or_cancels_it()
	{
		int fired = 0;
		PuppetMaster.WaitToDo(() => fired++, 2, "d");
		// A delay of 2 frames fires on frame 3.
		Assert.Equal(3, framesUntil(() => fired > 0));

		string which = null;
		PuppetMaster.WaitToDo(() => which = "first", 1, "t");
		// Reusing tag "t" replaces the 1-frame delay, so only "second" fires, on frame 4 + 1 = 5.
		PuppetMaster.WaitToDo(() => which = "second", 4, "t");
		Assert.Equal(5, framesUntil(() => which != null));
		Assert.Equal("second", which);
		// The extra frames show the replaced delay never fires later either.
		Host.RunFrames(5);
		Assert.Equal("second", which);

		PuppetMaster.WaitToDo(() => fired++, 1, "c");
		PuppetMaster.StopWaitToDo("c");
		Host.RunFrames(5);
		// fired is still 1, from the first delay; the stopped "c" never ran.
		Assert.Equal(1, fired);
	}

	[Fact]
	public void A_state_change_made_during_Update_waits_for_the_frames_end()
	{
		Puppet play = makePuppet(ActiveState.Play);
		ActiveState seen = ActiveState.Unset;
		bool activeThen = false;
		// A 0-frame delay runs on the first frame, inside Update, which is where the state change
		// is made.
		PuppetMaster.WaitToDo(() => {
			PuppetMaster.gameState = ActiveState.Pause;
			seen = PuppetMaster.gameState;
			activeThen = play.isActive;
		}, 0, "change");

		Host.RunFrames(1);
		// Inside the callback the old state is still read back and the puppet is still active;
		// both change only at the end of that frame.
		Assert.Equal(ActiveState.Play, seen);
		Assert.True(activeThen);
		Assert.Equal(ActiveState.Pause, PuppetMaster.gameState);
		Assert.False(play.isActive);
	}

	[Fact]
	public void Puppets_follow_the_game_state_by_Generic_Play_and_Multi()
	{
		Puppet generic = makePuppet(ActiveState.Generic);
		Puppet play = makePuppet(ActiveState.Play);
		Puppet multi = makePuppet(ActiveState.Multi, ActiveState.Pause, ActiveState.Interface);
		// A Multi puppet is active only in the states it lists, and the state at this point is not
		// one of them.
		Assert.False(multi.isActive);

		PuppetMaster.gameState = ActiveState.Pause;
		Assert.True(generic.isActive);
		Assert.False(play.isActive);
		// Leaving Play also disables the Play puppet's component, not just its isActive flag.
		Assert.False(play.enabled);
		Assert.True(multi.isActive);

		PuppetMaster.gameState = ActiveState.Interface;
		Assert.True(multi.isActive);
		Assert.False(play.isActive);

		PuppetMaster.gameState = ActiveState.Play;
		Assert.True(generic.isActive);
		Assert.True(play.isActive);
		Assert.True(play.enabled);
		Assert.False(multi.isActive);
	}

	[Fact]
	public void HardPause_holds_delays_until_the_state_returns_but_keeps_hand_suspended_ones()
	{
		Puppet play = makePuppet(ActiveState.Play);
		var log = new List<string>();
		// Both delays belong to the Play puppet, so a non-Play state holds them.
		play.WaitToDo(() => log.Add("held"), 1, "held");
		play.WaitToDo(() => log.Add("suspended"), 1, "suspended");
		play.SuspendWaitToDo("suspended");

		PuppetMaster.gameState = ActiveState.Pause;
		Host.RunFrames(5);
		Assert.Empty(log);

		PuppetMaster.gameState = ActiveState.Play;
		Host.RunFrames(3);
		Assert.Equal(new[] { "held" }, log);
		// The hand-suspended delay stays registered after Play returns instead of firing with the
		// held one.
		Assert.True(play.HasWaitToDo("suspended"));
	}

	// ---- Pooled ----

	class Poolable : MonoBehaviour, IPoolable
	{
		/// <summary>
		/// Counting both calls tells a first creation (init) from a reuse out of the pool
		/// (similiInit).
		/// </summary>
		public int inits, similiInits;
		public void init() { inits++; }
		public void similiInit() { similiInits++; }
	}

	[Fact]
	public void Pooled_inits_once_parks_a_pooled_object_and_hands_it_out_again()
	{
		var asset = new GameObject("spark");
		asset.AddComponent<Pooled>();
		asset.AddComponent<Poolable>();
		// Pooled.instantiate looks assets up by path, so the asset is registered under the path
		// the test asks for.
		Resources.Register("fx/spark", asset);

		GameObject a = Pooled.instantiate("fx/spark");
		var pa = a.GetComponent<Poolable>();
		Assert.Equal(1, pa.inits);
		a.transform.position = new Vector3(5, 5, 0);

		a.GetComponent<Pooled>().pool();
		Assert.True(a.GetComponent<Pooled>().pooled);
		Assert.False(pa.enabled);
		// Pooling parks the object at (-1000, -1000, -1000) and disables its components instead of
		// destroying it.
		Assert.Equal(new Vector3(-1000, -1000, -1000), a.transform.position);

		GameObject b = Pooled.instantiate("fx/spark");
		// The parked object is handed out again, with similiInit rather than a second init.
		Assert.Same(a, b);
		Assert.True(pa.enabled);
		Assert.Equal(1, pa.inits);
		Assert.Equal(1, pa.similiInits);

		GameObject c = Pooled.instantiate("fx/spark");
		// The one pooled object is now in use, so a third request builds a new one with its own
		// init.
		Assert.NotSame(a, c);
		Assert.Equal(1, c.GetComponent<Poolable>().inits);
	}

	// ---- Timeline ----

	static T makeTimeline<T>(params string[] children) where T : Timeline
	{
		var go = new GameObject(typeof(T).Name);
		// The children exist before the Timeline is added, since on an active object AddComponent
		// starts the component at once.
		foreach(string child in children)
			new GameObject(child).transform.parent = go.transform;
		return go.AddComponent<T>();
	}

	[Fact]
	public void Timeline_fires_its_events_on_their_frame_jumps_to_labels_and_loops()
	{
		// The named children are the objects this timeline's keys move.
		var tl = makeTimeline<timeline_newKey>("savedPrincess", "savedPrincessRays", "savedPrincessText");
		var heard = new List<string>();
		tl.caller.Listen("PrincessParticles", () => heard.Add("particles"));

		// Frame 0 is read on the first frame, so the event on frame 14 comes on the 15th.
		Assert.Equal(15, framesUntil(() => heard.Count > 0));

		tl.Play("hide");
		// Play jumps straight to the label's frame, 103 here.
		Assert.Equal(103, tl.currentFrame);
		// 103..122 played, then it wraps to frame 0.
		Host.RunFrames(tl.lastFrame - 103 + 1);
		// Counting frames from lastFrame keeps the check right if the timeline's length changes.
		Assert.Equal(0, tl.currentFrame);
		Host.RunFrames(1);
		Assert.Equal(1, tl.currentFrame);
	}

	[Fact]
	public void Timeline_stop_event_holds_the_last_pose_and_tells_its_caller()
	{
		var tl = makeTimeline<timeline_checkbox_anim>("check");
		Transform check = tl.transform.FindChild("check");
		int stops = 0;
		tl.caller.Listen("timelineStop", () => stops++);
		tl.Play("show");

		// Thirty frames are enough to reach "show"'s stop event, which fires once and leaves the
		// pose where it stopped.
		Host.RunFrames(30);
		Assert.Equal(1, stops);
		Assert.Equal(0.6f, check.localScale.x, 3);

		tl.Play("hidden");
		// One frame after jumping to "hidden" the pose of that label is applied.
		Host.RunFrames(1);
		Assert.Equal(1.42f, check.localScale.x, 3);
	}

	// ---- Level1 schedules ----

	[Fact]
	public void Level1_story_schedule_puts_doors_then_the_boss()
	{
		var level = new GameObject("level").AddComponent<Level1>();
		// Level1 builds its schedule when this signal arrives, not when it is added.
		GameMaster.caller.Call("initializeGameplay");

		float[] doors = { 500, 1000, 1500, 2250, 3500, 5250, 7500, 10000, 13500, 17500, 25000 };
		Assert.Equal(doors, level.doors);
		// One door event at each door distance, then the boss 4 units after the last door (25000 +
		// 4).
		Assert.Equal(doors.Select(d => "door " + d).Concat(new[] { "enterBoss 25004" }),
			level.events.Select(e => e.type + " " + e.time));
		Assert.True(level.events.Last().waitEndOfBulk);
		Assert.Equal(2, level.steps.Count);
		Assert.Equal(30, level.steps[0].Count);
	}

	[Fact]
	public void Level1_endless_schedule_has_15_harmless_and_15_dangerous_blocks()
	{
		// Set before Level1 is added, so the endless schedule is the one built.
		Global.infiniteMode = true;
		var level = new GameObject("level").AddComponent<Level1>();
		GameMaster.caller.Call("initializeGameplay");

		Assert.Equal(15, level.steps.Single().Count);
		Assert.Equal(15, level.stepsThreatening.Single().Count);
		Assert.Equal(Level1.spawnSpanArrayInfinite, level.stepsThreatening[0].Select(b => b.chances));
		// The endless schedule has no doors at all.
		Assert.Null(level.doors);
	}

	// ---- Tweens (the tween library through its users) ----

	[Fact]
	public void Tween_to_stops_when_the_state_leaves_its_mode_and_goes_on_when_it_returns()
	{
		var bound = new GameObject("bound").transform;
		var pausedElsewhere = new GameObject("elsewhere").transform;
		Tween.to(bound, 1f, new TweenParms().Prop("localPosition", new Vector3(100, 0, 0)), ActiveState.Play);
		// This tween is paused by hand, so the return to Play below must not restart it.
		Tween.to(pausedElsewhere, 1f, new TweenParms().Prop("localPosition", new Vector3(100, 0, 0)), ActiveState.Play).Pause();

		Host.RunFrames(10);
		float x = bound.localPosition.x;
		// After 10 frames of a one-second tween the object is between start and end.
		Assert.InRange(x, 1f, 99f);

		PuppetMaster.gameState = ActiveState.Pause;
		Host.RunFrames(10);
		// While the state is outside Play the tween does not move at all.
		Assert.Equal(x, bound.localPosition.x);

		PuppetMaster.gameState = ActiveState.Play;
		Host.RunFrames(10);
		Assert.True(bound.localPosition.x > x);
		Assert.Equal(0f, pausedElsewhere.localPosition.x);

		Host.RunFrames(60);
		// After 90 frames in all the tween has reached its end.
		Assert.Equal(100f, bound.localPosition.x, 3);
	}

	[Fact]
	public void A_Puppets_tweens_pause_with_it()
	{
		Puppet pup = makePuppet(ActiveState.Play);
		pup.Tween(pup.transform, 1f, new TweenParms().Prop("localPosition", new Vector3(0, 50, 0)), "rise");
		Host.RunFrames(10);
		float y = pup.transform.localPosition.y;
		Assert.True(y > 0);

		PuppetMaster.gameState = ActiveState.Pause;
		Host.RunFrames(10);
		// The puppet's own tween is paused, not only stopped from moving.
		Assert.True(pup.GetTween("rise").isPaused);
		Assert.Equal(y, pup.transform.localPosition.y);
		// A tween started during the pause waits for it to end.
		pup.Tween(pup.transform, 0.5f, new TweenParms().Prop("localScale", new Vector3(2, 2, 2)), "grow");
		Host.RunFrames(40);
		// The scale tween started during the pause has not moved yet, so scale is still 1.
		Assert.Equal(1f, pup.transform.localScale.x);

		PuppetMaster.gameState = ActiveState.Play;
		Host.RunFrames(60);
		// Back in Play both tweens run to their ends.
		Assert.Equal(50f, pup.transform.localPosition.y, 3);
		Assert.Equal(2f, pup.transform.localScale.x, 3);
	}

	[Fact]
	public void TweenPageAddon_slides_its_page_in_and_out_then_switches_it_off()
	{
		// A Page needs the game started.
		TestGame.Boot();
		var go = new GameObject("tweenedPage");
		var page = go.AddComponent<Page>();
		var addon = go.AddComponent<TweenPageAddon>();
		addon.showTime = 0.5f;
		addon.showPosition = new Vector3(0, 0, 0);
		addon.showEase = EaseType.EaseOutCubic;
		addon.hideTime = 0.5f;
		addon.hidePosition = new Vector3(0, -720, 0);
		addon.hideEase = EaseType.EaseInCubic;
		Host.RunFrames(1);
		// The addon keeps the page switched off until it is shown.
		Assert.False(go.activeSelf);

		page.show();
		// Showing first places the page at hidePosition, so the slide starts from y = -720.
		Assert.Equal(-720f, go.transform.localPosition.y);
		Host.RunFrames(40);
		Assert.Equal(0f, go.transform.localPosition.y, 3);

		int finished = 0;
		page.caller.Listen("hideFinish", () => finished++);
		page.hide();
		Host.RunFrames(10);
		// While it slides out the page stays active; it is switched off only when the hide tween
		// ends.
		Assert.True(go.activeSelf);
		Assert.InRange(go.transform.localPosition.y, -719f, -1f);
		Host.RunFrames(30);
		Assert.Equal(-720f, go.transform.localPosition.y, 3);
		Assert.False(go.activeSelf);
		// hideFinish is raised once, at the end of the hide.
		Assert.Equal(1, finished);
	}

	// ---- UI

	[Fact]
	public void UI_registry_keeps_the_first_of_a_name_answers_null_or_throws_for_unknown_names_and_forgets_destroyed_ones()
	{
		TestGame.Boot();
		Page first = Pg("twin");
		Page twin = Pg("twin");
		Page gone = Pg("gone");
		// A second page with a name already registered does not replace the first.
		Assert.Same(first, UI.getPage("twin"));
		Assert.Null(UI.getPage("nobody"));
		// Unknown names give null from getPage but throw from getItem.
		Assert.Throws<KeyNotFoundException>(() => UI.getItem("nobody"));

		UnityEngine.Object.Destroy(gone.gameObject);
		UnityEngine.Object.Destroy(twin.gameObject);
		Host.RunFrames(1);
		Assert.Null(UI.getPage("gone"));
		// Destroying the duplicate leaves the first page's entry in place.
		Assert.Same(first, UI.getPage("twin"));
	}

	[Fact]
	public void UI_a_page_shown_hides_the_others_of_its_group_unless_told_not_to_and_hideGroup_showGroup_take_them_all()
	{
		TestGame.Boot();
		Page a = Pg("pageA", null, "g"), b = Pg("pageB", null, "g"), free = Pg("free");
		a.show();
		free.show();
		// Showing b hides a, its group mate; free is in no group and stays shown.
		b.show();
		Assert.Equal("False True True", a.shown + " " + b.shown + " " + free.shown);
		// show(true) shows a without hiding b.
		a.show(true);
		Assert.True(a.shown && b.shown);

		UI.hideGroup("g");
		Assert.Equal("False False True", a.shown + " " + b.shown + " " + free.shown);
		// Hiding a page also deactivates its GameObject.
		Assert.False(a.gameObject.activeSelf);
		UI.showGroup("g");
		Assert.True(a.shown && b.shown);
	}

	// Answers the highlight messages a button group sends.
	class Lit : MonoBehaviour
	{
		public string state = "";
		/// <summary>
		/// The instant flag is ignored; only which message came last is recorded.
		/// </summary>
		void highlight(bool instant) { state = "on"; }
		void unhighlight(bool instant) { state = "off"; }
	}

	[Fact]
	public void UI_a_selected_button_runs_its_handler_lit_alone_in_its_group_and_an_unavailable_one_does_nothing()
	{
		Button a = null, b = null;
		TestGame.Boot(() => {
			a = Btn("bt_a", "SFX_left");
			b = Btn("bt_b", "SFX_left");
			foreach(Button bt in new[] { a, b }) {
				bt.group = "g";
				// Lit answers the group's highlight and unhighlight messages, so its state shows
				// which button is lit.
				bt.gameObject.AddComponent<Lit>();
				bt.gameObject.AddComponent<ControllerSelectable>();
			}
		});
		a.select();
		Assert.Equal("on off", a.GetComponent<Lit>().state + " " + b.GetComponent<Lit>().state);
		b.select();
		Assert.Equal("off on", a.GetComponent<Lit>().state + " " + b.GetComponent<Lit>().state);
		// Both selections ran the SFX_left handler, so the SFX volume went down twice.
		Assert.Equal(0.8f, AudioController.GetCategoryVolume("SFX"), 3);

		// Made unavailable inside a hidden page, it still tells its gamepad part and stays in place.
		Transform page = Pg("hiddenPage").transform;
		b.transform.parent = page;
		b.available = false;
		b.select();
		// The unavailable button's selection runs no handler, so the volume stays at 0.8.
		Assert.Equal(0.8f, AudioController.GetCategoryVolume("SFX"), 3);
		Assert.False(b.GetComponent<ControllerSelectable>().available);
		Assert.Same(page, b.transform.parent);
		Assert.True(b.gameObject.activeSelf);
	}

	[Fact]
	public void UI_buttons_are_switched_off_by_tag_or_all_but_a_tag_and_all_back_on()
	{
		Button settings = null, other = null;
		TestGame.Boot(() => {
			settings = Btn("bt_settings", "windowed");
			// The tag is what the tag-based calls below pick this button by.
			settings.tag = "settings";
			other = Btn("bt_other", "windowed");
		});
		// Each button is reported on or off through its BoxCollider.enabled.
		Func<string> on = () => settings.GetComponent<BoxCollider>().enabled + " " + other.GetComponent<BoxCollider>().enabled;
		UI.disableAllButtonsButTag("settings");
		Assert.Equal("True False", on());
		UI.enableAllButtons();
		Assert.Equal("True True", on());
		UI.disableButtonTag("settings");
		Assert.Equal("False True", on());
		UI.disableAllButtons();
		Assert.Equal("False False", on());
	}

	// ---- MissionMaster

	[Fact]
	public void MissionMaster_set_replaces_increment_adds_the_reset_trigger_zeroes_and_the_goal_caps_and_accomplishes()
	{
		TestGame.Boot(Popup);
		var vo = new MissionVO("test", "testHit", 0, "test", 10).ResetTrigger("testReset");
		MissionMaster.slots[1].receiveMission(vo);
		var done = new List<string>();
		MissionMaster.caller.Listen("accomplished", (string slot) => done.Add(slot));

		MissionMaster.setMission("testHit", 3);
		MissionMaster.incrementMission("testHit", 2);
		MissionMaster.incrementMission("testHit");
		// 3 set, then +2, then +1 with the default step: 6.
		Assert.Equal(6, vo.advancement);
		MissionMaster.call("testReset");
		// Calling the reset trigger set by ResetTrigger zeroes the advancement.
		Assert.Equal(0, vo.advancement);

		MissionMaster.setMission("testHit", 99);
		// Setting 99 is capped at the goal of 10, which accomplishes the mission and reports its
		// slot, "1".
		Assert.Equal(10, vo.advancement);
		Assert.Equal(MissionStatus.finishedThisRun, vo.missionStatus);
		Assert.Equal(new[] { "1" }, done);
		MissionMaster.setMission("testHit", 5);
		MissionMaster.incrementMission("testHit");
		// Later changes don't report the finished mission again.
		Assert.Equal(new[] { "1" }, done);
	}

	[Fact]
	public void MissionMaster_a_progress_lock_holds_the_missions_but_not_the_achievements()
	{
		TestGame.Boot();
		var vo = new MissionVO("test", "testHit", 0, "test", 10);
		MissionMaster.slots[1].receiveMission(vo);
		MissionMaster.progressLocked = true;
		MissionMaster.setMission("testHit", 2);
		MissionMaster.incrementMission("testHit");
		// The lock holds mission progress only; this achievement still advances to 4.
		MissionMaster.incrementMission("bombKill2", 4);
		Assert.Equal(0, vo.advancement);
		Assert.Equal(4, MissionMaster.achievementVOs["BOMBALICIOUS!"].advancement);
	}

	[Fact]
	public void MissionMaster_hands_out_one_mission_a_group_and_the_save_brings_back_slots_progress_and_levels()
	{
		TestGame.Boot();
		MissionSlot[] slots = MissionMaster.slots;
		// Each of the three slots holds a mission from a different group.
		Assert.Equal(3, slots.Select(s => s.mission.group).Distinct().Count());
		for(int i = 0; i < 3; i++)
			slots[i].mission.advancement = i + 1;
		MissionMaster.currentLevel = 2;
		MissionMaster.difficultyLevel = 3;
		MissionMaster.currentGoal = 45;
		string[] ids = slots.Select(s => s.mission.id).ToArray();
		MissionMaster.save();
		// PlayerPrefs.Save writes the file that Restart keeps and reads back at the next boot.
		PlayerPrefs.Save();

		TestGame.Restart();
		Assert.Equal(ids, MissionMaster.slots.Select(s => s.mission.id));
		Assert.Equal(new[] { 1, 2, 3 }, MissionMaster.slots.Select(s => s.mission.advancement));
		Assert.Equal(new[] { 2, 3, 45 }, new[] { MissionMaster.currentLevel, MissionMaster.difficultyLevel, MissionMaster.currentGoal });
	}

	// ---- Translator

	[Fact]
	public void Translator_joins_the_parts_of_a_compound_key_and_keeps_the_key_where_a_language_has_no_text()
	{
		const string xml = "<texts><text id='play'><t lang='en-US'>Play</t><t lang='de-DE'>Spielen</t></text>"
			+ "<text id='quit'><t lang='en-US'>Quit</t></text></texts>";
		var texts = new List<tk2dTextMesh>();
		TestGame.Boot(() => {
			Go("index", root).AddComponent<TranslatorIndex>().xml = new TextAsset(xml);
			// "play| / |quit" is a compound key: "|" splits it into parts, each translated, and
			// the middle part is kept as it is.
			foreach(string key in new[] { "play| / |quit", "play", "quit" }) {
				var t = Go("text " + key, root, typeof(tk2dTextMesh)).GetComponent<tk2dTextMesh>();
				t.text = key;
				t.gameObject.AddComponent<Translator>();
				texts.Add(t);
			}
		});
		// English has texts for both keys, so every part is translated.
		Assert.Equal(new[] { "Play / Quit", "Play", "Quit" }, texts.Select(t => t.text));

		Translator.language = Language.german;
		// Changing the language retranslates the existing texts at once; German has no "quit", so
		// that part keeps its key.
		Assert.Equal(new[] { "Spielen / quit", "Spielen", "quit" }, texts.Select(t => t.text));
	}

	// ---- BonusSpawner

	[Fact]
	public void BonusSpawner_counts_Play_frames_redraws_each_delay_cuts_a_wait_to_a_shorter_rate_and_stops_when_barred()
	{
		var heard = new List<string>();
		// Pointing the spawner at GameMaster's caller lets the listener below hear each spawn.
		BonusSpawner.caller = GameMaster.caller;
		GameMaster.caller.Listen("spawnBonus", (string b) => heard.Add(b + " " + Host.frameCount));
		// The spawner counts only Play frames, so the state must be Play.
		PuppetMaster.gameState = ActiveState.Play;
		BonusSpawner.spawnArray = new[] { new BonusVO("gold", 3, 5, 0), new BonusVO("bombs", 50, 50, 0), new BonusVO("potion", 1, 100, 0.4f) };
		BonusSpawner.canSpawn = true;
		Host.RunFrames(1);
		// The next wait is drawn within the rate plus or minus half its random part.
		Assert.InRange(BonusSpawner.getBonus("potion").delay, 80f, 120f);
		Host.RunFrames(12);

		// At frame 13 bombs' wait, otherwise near 50, is cut to the shorter rate of 2, so bombs
		// comes at frame 15.
		BonusSpawner.setSpawnRate("bombs", 2, -1);
		Host.RunFrames(2);
		BonusSpawner.canSpawn = false;
		Host.RunFrames(60);
		// As traced: potion at 1, gold at 3 and then every 5 frames, bombs at 15; with spawning
		// barred at 15, no gold comes at 18.
		Assert.Equal(new[] { "potion 1", "gold 3", "gold 8", "gold 13", "bombs 15" }, heard);
	}
}
