/*
 * Drives story runs through the game's own code as xUnit facts, from the main menu to the
 * launcher, the boss, the debrief and the shop. The constructor resets the shared TestGame state
 * before each fact. StartRun boots scene UI with RunUI, registers prefabs, runs Serialize on them
 * and installs BuildGameplay before the menu starts "gameplay". Launch then presses the meter.
 * Facts advance time with Host.RunFrames, place pooled enemies and pickups with Spawn, and read
 * results through public fields, listeners on the game's callers, and Get/Set on private fields.
 * Each batch of Prefab registrations here is followed by Serialize, which empties the shared
 * prefabs list again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using static TestGame;
using static UIScene;

/// <summary>
/// A run (J4-J9, J11, J12) through the game's own code. Scenes "UI" and "gameplay" have no data
/// here: "UI" is UIScene's with what a run adds (RunUI), "gameplay" is stood in for by a builder
/// that makes the objects the code looks up by name, and the prefabs it loads are registered.
/// </summary>
public class RunTests
{
	/// <summary>
	/// xUnit builds a new instance for each fact, so this runs before every one. It clears the
	/// static prefabs list so a batch left unserialized by an earlier fact is not processed again.
	/// It fixes the seed so random draws in the game code repeat from run to run.
	/// </summary>
	public RunTests()
	{
		TestGame.Reset();
		prefabs.Clear();
		UnityEngine.Random.seed = 7;
	}

	// ---- building as the editor would

	static List<GameObject> prefabs = new List<GameObject>();

	/// <summary>
	/// The object is named after the path's last segment, so "enemies/monsters/basicLv1" gives
	/// "basicLv1" and pooled copies appear as "basicLv1(Clone)". A path with no '/' gives
	/// LastIndexOf -1 and keeps the whole path. It is registered under the full path and queued for
	/// Serialize.
	/// </summary>
	static GameObject Prefab(string path, params Type[] types)
	{
		var g = Go(path.Substring(path.LastIndexOf('/') + 1), null, types);
		Resources.Register(path, g);
		prefabs.Add(g);
		return g;
	}

	// Serialized strings the inspector leaves empty are "", not null.
	static void Serialize()
	{
		// Climbs each component's type chain while the type is declared in the game's assembly,
		// stopping at MonoBehaviour. DeclaredOnly makes each level report only its own fields,
		// private ones included, so each field is seen once. Only null strings that are public or
		// marked SerializeField are replaced.
		foreach(GameObject g in prefabs)
			foreach(Component c in g.GetComponentsInChildren<Component>())
				for(Type t = c.GetType(); t.Assembly == typeof(Master).Assembly && t != typeof(MonoBehaviour); t = t.BaseType)
					foreach(FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if(f.FieldType == typeof(string) && f.GetValue(c) == null && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
							f.SetValue(c, "");
		// Clearing the list makes a later call touch only prefabs registered since then. J8,
		// ReachBoss and J12 depend on this when they add prefabs after the run has started.
		prefabs.Clear();
	}

	// A trigger box on a collision layer that reports to its mediator.
	static void Hitbox(Transform parent, string layer, MonoBehaviour mediator, float size, float y = 0)
	{
		// The box is named after its layer, which is how the hero's "attackCollision" child is
		// found below. It is centred at y on the parent and is size wide and high, so size 60
		// spans ±30 around that point.
		var g = Go(layer, parent);
		g.transform.localPosition = new Vector3(0, y, 0);
		g.layer = LayerMask.NameToLayer(layer);
		var box = g.AddComponent<BoxCollider>();
		box.isTrigger = true;
		box.size = new Vector3(size, size, 1000);
		g.AddComponent<ColliderContainer>().mediator = mediator;
	}

	static GameObject Enemy(string path, Type type)
	{
		// The component of the given type is the box's mediator, so hits on the 60-wide weak box
		// are reported to the enemy script itself.
		var g = Prefab(path, typeof(Puppet), typeof(Pooled), typeof(MeshRenderer), typeof(tk2dSprite), type);
		Hitbox(g.transform, "weakCollision", (MonoBehaviour)g.GetComponent(type), 60);
		return g;
	}

	// What a run adds to scene "UI": pages, HUD items and the debrief.
	static void RunUI()
	{
		foreach(string n in new[] { "time", "speedFX", "hurtFX", "distRecord", "goldRecord", "timeRecord", "sc_debrief", "sc_debrief_missions" })
			Pg(n);
		Pg("missionsToDo", group: "missionForLaunch");
		foreach(string n in new[] { "bt_restartOnKilledBoss", "normalButtons", "timeInfo", "debriefInfo" })
			Go(n, root, typeof(UI));
		foreach(string n in new[] { "distRecordInput", "goldRecordInput", "goldInput", "distInput", "timeInput", "timeRecordInput", "TimeText" })
			Go(n, root, typeof(UI), typeof(tk2dTextMesh));
		// Two names for each of ten indices give twenty slots, "princessOutline01" to
		// "princessOutline10" and "circle01" to "circle10", because ToString("00") pads the index.
		for(int i = 1; i <= 10; i++)
			foreach(string n in new[] { "princessOutline", "circle" }) {
				var slot = Go(n + i.ToString("00"), root);
				foreach(string k in new[] { "glow", "item", "white", "bg" })
					Spr(k, slot.transform);
				slot.AddComponent<timeline_debrief_item_unlock>();
				slot.AddComponent<DebriefItem>();
			}
		Popup();
		// Ten lights are placed 50 apart, with light0 at y -250 and light9 at y 200. J5's perfect
		// launch waits on light9, the top one.
		var launcher = Go("launcher", root, typeof(Puppet)).AddComponent<LaunchMeter>();
		for(int i = 0; i < 10; i++)
			Spr("light" + i, launcher.transform, typeof(LaunchLight)).transform.localPosition = new Vector3(0, -250 + i * 50, 0);
		var speed = Go("Speed", Pg("hud1", group: "hud").transform);
		Go("bar", speed.transform, typeof(tk2dClippedSpriteSample));
		speed.AddComponent<SpeedMeter>();
		var dist = Go("distanceMeter", Pg("hud2", group: "hud").transform);
		foreach(string n in new[] { "cursor", "best", "door" })
			Go(n, dist.transform);
		Go("shown", dist.transform, typeof(tk2dClippedSpriteSample));
		dist.AddComponent<DistanceLine>();
		var combo = Go("comboMeter", root);
		Go("fillingColor", combo.transform, typeof(tk2dClippedSpriteSample));
		combo.AddComponent<ComboMeter>();
		Go("OutOfScreenArrow", root, typeof(MeshRenderer), typeof(OutOfScreenArrow));
		// Lives starts with no pucks and one value per puck. Its prefab is also registered as
		// "puck" so it can be loaded by that name.
		var lives = Go("Lives", root).AddComponent<PucksCollection>();
		lives.valPerPuck = 1;
		lives.pucks = new Puck[0];
		lives.puckPrefab = Go("puck", null, typeof(MeshRenderer), typeof(tk2dAnimatedSprite), typeof(Puck));
		Resources.Register("puck", lives.puckPrefab);
	}

	// Scene "gameplay": camera, shaker, layers, background, the level and the hero.
	void BuildGameplay()
	{
		Go("gameplayCam", null, typeof(Camera));
		Go("Shaker", null, typeof(CamPuppet), typeof(Shaker));
		Go("Monsters", null, typeof(OrdereredLayer));
		Spr("bgColor", null);
		Go("bgContainer", null, typeof(BG));
		Go("altarPoint", null).transform.position = new Vector3(0, -600, 0);

		var hero = Go("MainChar", null);
		// The hero stays inactive while its parts are added, so Unity holds back each added
		// component's Awake until SetActive(true) below, by which time every child, component and
		// hitbox exists.
		hero.SetActive(false);
		hero.AddComponent<MeshRenderer>();
		hero.AddComponent<Puppet>();
		foreach(string n in new[] { "boot1", "boot2", "sword" })
			Spr(n, hero.transform);
		// The fist is parented under the sword sprite, which exists only after the loop above.
		Go("fist", hero.transform.FindChild("sword"), typeof(MeshRenderer), typeof(tk2dAnimatedSprite));
		Go("slash", hero.transform, typeof(MeshRenderer), typeof(tk2dAnimatedSprite), typeof(Slash));
		hero.AddComponent<timeline_mainChar>();
		hero.AddComponent<Syncher>();
		hero.AddComponent<SuperPowerScript>();
		hero.AddComponent<BlinkingFlashInvisible>();
		hero.AddComponent<MainCharStatsHandler>().anims = new tk2dSpriteAnimation[7];
		var mc = hero.AddComponent<MainChar>();
		// The sword's box under the body's.
		Hitbox(hero.transform, "attackCollision", mc, 80, -40);
		// The attack box is created under its layer name and then renamed to "attackCol". The weak
		// box made next keeps the name "weakCollision". With unit scales, the sword box spans y
		// -80 to 0 around the hero and the body box spans -10 to 50.
		hero.transform.FindChild("attackCollision").name = "attackCol";
		Hitbox(hero.transform, "weakCollision", mc, 60, 20);
		hero.SetActive(true);

		var level = Go("level", null);
		level.AddComponent<Level1>();
		level.AddComponent<Initializer>();
	}

	// The prefabs a run loads.
	static void RegisterPrefabs()
	{
		Prefab("bgs/bgSet1", typeof(tk2dSprite));
		Prefab("shadow", typeof(MeshRenderer), typeof(tk2dSprite), typeof(Shadow));
		for(int i = 1; i <= 3; i++)
			Prefab("MainChar/rocket" + i, typeof(Puppet), typeof(Pooled), typeof(Rocket));
		var sparkle = Prefab("Sparkle", typeof(MeshRenderer), typeof(tk2dSprite), typeof(Puppet), typeof(Pooled), typeof(Sparkle));
		Spr("Sparkle2", sparkle.transform);
		// Twelve names times levels 1 to 6 give 72 enemy prefabs, all carrying BasicBasicEnemy.
		// The two spellings of followShooter and sideShooter are registered as separate paths.
		foreach(string n in new[] { "basicLv", "flyingLv", "flyingSpikeLv", "followShooterLv", "followshooterLv", "shooterLv", "sideShooterLv", "sideshooterLv", "skeletonLv", "snakeLv", "spikeBallLv", "wizardLv" })
			for(int i = 1; i <= 6; i++)
				Enemy("enemies/monsters/" + n + i, typeof(BasicBasicEnemy));
		// Both pickups are Powerup with a weak box. The facts choose the kind by setting myType
		// and lvl on the spawned copy.
		foreach(string n in new[] { "powerup", "bomb" })
			Enemy(n, typeof(Powerup));
		// The cage scrolls down with the tower as a floor.
		foreach(string n in new[] { "cage", "cageMetal" }) {
			var cage = Prefab(n, typeof(Puppet), typeof(Pooled));
			foreach(string k in new[] { "cageFront", "cageFront2" })
				Spr(k, cage.transform);
			Go("vip", cage.transform, typeof(LocalVIP));
			cage.AddComponent<Cage>();
			cage.AddComponent<Floor>();
		}
		var blast = Prefab("DetExplosion", typeof(Puppet), typeof(Pooled), typeof(Animation), typeof(Explosion));
		// The blast's 600-wide attack box spans ±300 around the explosion and reports to its
		// Explosion component.
		Hitbox(blast.transform, "attackCollision", blast.GetComponent<Explosion>(), 600);
		foreach(string n in new[] { "cageExplosion", "PrincessExplosion" }) {
			var burst = Prefab(n, typeof(Pooled));
			Spr("bit", burst.transform);
			// Only the princess burst gets a "princess" child, which J7 finds by name to read its
			// sprite.
			if(n == "PrincessExplosion")
				Spr("princess", burst.transform, typeof(PrincessParticle));
			burst.AddComponent<NormalParticleExplosion>();
		}
		foreach(string n in new[] { "spdPopup", "comboPopup" }) {
			var pop = Prefab(n, typeof(Pooled));
			// J6 and J8 read this text mesh on "spdPopup(Clone)" to check the popup's wording.
			Go("inside", pop.transform, typeof(tk2dTextMesh));
			pop.AddComponent<timeline_ptsClip>();
			pop.AddComponent<PtsClip>();
		}
	}

	// Scene "gameplay" loaded and the story run begun from the main menu, up to the launcher.
	void StartRun(Action profile = null, Action ui = null)
	{
		// The order matters. The UI is booted with RunUI and then the optional extra pages, as J12
		// adds the reward screen. Prefabs are registered and serialized before any scene loads
		// them. The builder is in place before startScene. The profile runs after tutoShown and
		// before startScene, so it can change stats or wrap the builder, as J4 does.
		Boot(() => {
			RunUI();
			if(ui != null)
				ui();
		});
		RegisterPrefabs();
		Serialize();
		Host.sceneBuilders["gameplay"] = BuildGameplay;
		// A player who has seen the tutorial.
		Master.stats.tutoShown = true;
		if(profile != null)
			profile();
		Master.startScene("gameplay");
		Host.RunFrames(3);
		// After three frames in the scene, gameplay is begun directly. The following 130 frames
		// bring the run up to the launcher.
		FPI.instance.beginGameplay(null);
		Host.RunFrames(130);
	}

	// ---- J4

	[Fact]
	public void J4_a_story_run_builds_the_schedule_and_gives_the_hero_his_stats_and_rocket()
	{
		// The pane is captured inside the wrapped builder because that builder only runs later,
		// during startScene.
		BGPaneCustom pane = null;
		StartRun(() => {
			Master.stats.mainStats.armor = 1;
			Master.stats.mainStats.rocket = 2;
			// A background pane that starts with the scene, before the helper exists: one panel
			// on screen, two off it.
			Action build = Host.sceneBuilders["gameplay"];
			Host.sceneBuilders["gameplay"] = () => {
				build();
				var bg = Go("bgPane", null);
				foreach(float y in new[] { 0f, 5000f, 6000f })
					Spr("panel", bg.transform).transform.position = new Vector3(0, y, 0);
				pane = bg.AddComponent<BGPaneCustom>();
			};
		});
		NoExceptions();
		// The one on screen, and one drawn from the two off it.
		Assert.Equal(2, Get<Transform[]>(pane, "panels").Length);
		GameHelper helper = GameMaster.helper;
		// Eleven door distances, indexed 0 to 10, which J7 relies on when it reads doors[0] and
		// doors[10].
		Assert.Equal(11, helper.doors.Length);
		Assert.Equal(30, helper.currentLevel.steps[0].Count);
		MainChar hero = MainChar.instance;
		Assert.Same(MainCharStatsHandler.instance, hero.myStats);
		Assert.Equal("rocket3(Clone)", hero.myRocket.name);
		Assert.Equal(4, hero.maxLife);
		Assert.Equal(165f, hero.myStats.launchPower);
	}

	// The run started and the meter pressed soon after it shows: the hero is launched.
	LaunchMeter Launch(Action before = null)
	{
		// before runs between StartRun and the press, so listeners registered there hear the
		// launch, as J5's failPerfectLaunch counter does. The meter is pressed 30 frames after the
		// run reaches the launcher.
		StartRun();
		if(before != null)
			before();
		Host.RunFrames(30);
		TestGame.Press("Confirm");
		// getPage returns the page by name. It is cast because RunUI attached a LaunchMeter to
		// "launcher".
		return (LaunchMeter)UI.getPage("launcher");
	}

	// ---- J5

	[Fact]
	public void J5_a_press_on_the_meter_launches_at_its_percent_and_the_spawners_start()
	{
		int fails = 0;
		LaunchMeter launcher = Launch(() => MissionMaster.caller.Listen("failPerfectLaunch", () => fails++));
		Assert.Equal(1, fails);
		float percent = Get<float>(launcher, "percent");
		Assert.InRange(percent, 0.05f, 0.9f);
		// Speed is percent times 100 with a floor of 10. For example, percent 0.3 gives 30, and
		// 0.05 gives 10 rather than 5. Precision 3 compares to three decimal places.
		Assert.Equal(Mathf.Max(10, percent * 100), GameMaster.helper.globalSpeed, 3);
		Assert.True(GameMaster.helper.isInMainGameplay);
		Host.RunFrames(60);
		Assert.True(MainChar.instance.inGame);
		Assert.Null(MainChar.instance.myRocket);
		Host.RunFrames(200);
		Assert.NotEqual(0, GameObject.Find("Monsters").transform.childCount);
		NoExceptions();
	}

	[Fact]
	public void J5_a_press_on_the_full_meter_is_a_perfect_launch_at_full_power()
	{
		int perfects = 0;
		StartRun();
		MissionMaster.caller.Listen("perfectLaunch", () => perfects++);
		// Pressed as the top light comes on.
		tk2dSprite top = UI.getItem("launcher").transform.FindChild("light9").GetComponent<tk2dSprite>();
		// Steps one frame at a time until light9 shows its lit sprite. The 200-frame bound keeps
		// the fact from hanging.
		for(int i = 0; i < 200 && top.spriteId != top.GetSpriteIdByName("launchMeter_lightOn_001"); i++)
			Host.RunFrames(1);
		TestGame.Press("Confirm");
		Assert.Equal(1, perfects);
		Assert.Equal(100, GameMaster.helper.globalSpeed, 3);
		NoExceptions();
	}

	// A pooled prefab put at a place (as a spawner or a dropper does).
	static T Spawn<T>(string path, Vector3 pos) where T : BasicEnemy
	{
		// The velocity is zeroed after init2 so the copy stays where it was put over the next
		// frames. The walker in J6 sets vX before init2 instead, to see how init2 reacts to it.
		T e = Pooled.instantiate(path).GetComponent<T>();
		e.transform.position = pos;
		e.init2();
		e.vX = e.vY = 0;
		return e;
	}

	// ---- J6

	[Fact]
	public void J6_hits_give_speed_and_combo_pickups_work_and_a_hit_on_the_hero_costs_a_life()
	{
		Launch();
		Host.RunFrames(60);
		MainChar hero = MainChar.instance;
		GameHelper helper = GameMaster.helper;
		Vector3 at = hero.transform.position;

		// Under the hero's sword: the falling enemy dies, gives its speed and a combo step.
		float speed = helper.globalSpeed;
		// With unit scales, an enemy 90 below the hero has a box spanning y -120 to -60. That
		// overlaps the sword box at -80 to 0 and misses the body box at -10 to 50.
		var enemy = Spawn<BasicEnemy>("enemies/monsters/basicLv1", at + new Vector3(0, -90, 0));
		Host.RunFrames(2);
		Assert.True(enemy.isDead);
		Assert.InRange(helper.globalSpeed - speed, 0.5f, 1f);
		Assert.Equal("+1", GameObject.Find("spdPopup(Clone)").GetComponentInChildren<tk2dTextMesh>().text);
		// The combo meter's clip height after one step is 1/14, compared to four places.
		Assert.Equal(1 / 14f, UI.getItem("comboMeter").GetComponentInChildren<tk2dClippedSpriteSample>().clipTopRight.y, 4);

		// An enemy that sets off to the right turns to face right.
		var walker = Pooled.instantiate("enemies/monsters/basicLv3").GetComponent<BasicEnemy>();
		walker.vX = 2;
		walker.init2();
		Assert.False(walker.looksStraight);

		// Against his body once he falls again: the hero is hurt.
		Host.RunFrames(70);
		at = hero.transform.position;
		// An enemy 50 above spans y 20 to 80. That overlaps only the body box, -10 to 50, so it
		// hurts the hero instead of dying to the sword.
		Spawn<BasicEnemy>("enemies/monsters/basicLv2", at + new Vector3(0, 50, 0));
		Host.RunFrames(2);
		Assert.Equal(2, hero.curLife);

		// Pickups touched: a life pack and gold.
		Host.RunFrames(50);
		// Both pickups sit on the same spot, so both are touched within the same two frames.
		at = hero.transform.position + new Vector3(0, 50, 0);
		var life = Spawn<Powerup>("powerup", at);
		life.myType = "life";
		var gold = Spawn<Powerup>("powerup", at);
		gold.lvl = 2;
		Host.RunFrames(2);
		Assert.Equal(3, hero.curLife);
		Assert.Equal(50, helper.goldGiven);
		NoExceptions();
	}

	[Fact]
	public void J6_a_bomb_pickup_blasts_the_enemies_around_counts_them_and_signals_the_bomb()
	{
		Launch();
		Host.RunFrames(60);
		int bombs = 0, kills = 0;
		GameMaster.caller.Listen("bomb", () => bombs++);
		MissionMaster.caller.Listen("bombKill", () => kills++);
		Vector3 at = MainChar.instance.transform.position;
		// Both enemies are 200 to the side, clear of the hero's boxes, which reach ±40 at most, so
		// only the bomb can kill them.
		var near = Spawn<BasicEnemy>("enemies/monsters/basicLv1", at + new Vector3(200, 0, 0));
		var far = Spawn<BasicEnemy>("enemies/monsters/basicLv1", at + new Vector3(-200, 100, 0));
		Spawn<Powerup>("bomb", at + new Vector3(0, 50, 0)).myType = "bomb";
		Host.RunFrames(3);
		Assert.Equal(1, bombs);
		Assert.True(near.isDead && far.isDead);
		Assert.Equal(2, kills);
		Assert.Equal(2, Powerup.numDead);
		NoExceptions();
	}

	// ---- J7

	[Fact]
	public void J7_a_door_brings_the_cage_and_the_rocket_and_counts_the_floor()
	{
		Launch();
		Host.RunFrames(60);
		MainChar hero = MainChar.instance;
		var entered = new List<string>();
		GameMaster.caller.Listen("enterFloorCutscene", () => entered.Add("enter"));
		// One unit short of the first door. Three frames later the floor cutscene has begun.
		GameMaster.helper.currentDist = GameMaster.helper.doors[0] - 1;
		Host.RunFrames(3);
		Assert.Equal(new[] { "enter" }, entered);
		Assert.True(hero.jetpackCutDoor);
		Assert.NotNull(hero.myRocket);
		var cage = GameObject.Find("cage(Clone)");
		Assert.InRange(cage.transform.position.y, 1000, 1230);
		Host.RunFrames(120);
		Assert.Equal(1, LevelEventMonitor.numDoors);
		Assert.False(hero.jetpackCutDoor);
		Assert.Null(hero.myRocket);
		var princess = GameObject.Find("princess").GetComponent<tk2dSprite>();
		Assert.Equal(princess.GetSpriteIdByName("newPrinc_princess_000"), princess.spriteId);
		NoExceptions();
	}

	[Fact]
	public void J7_the_locked_last_cage_stops_the_hero_his_rocket_crashes_and_the_lava_sinks()
	{
		Launch();
		Host.RunFrames(60);
		// A player who has reached the tenth floor before and seen the roof.
		Master.stats.lastFloor = 10;
		Master.stats.roofShown = true;
		Spr("glowLava", null);
		Transform lava = Go("lava", null, typeof(Puppet), typeof(Lava)).transform;
		lava.position = new Vector3(0, -1500, 0);
		// Ten floors passed: the last door is next.
		GameHelper helper = GameMaster.helper;
		// Keeps only the events set at the level's total time, so nothing else in the schedule
		// fires before the last door.
		helper.currentLevel.events.RemoveAll(e => e.time != helper.currentLevel.totalTime);
		LevelEventMonitor.numDoors = 10;
		// doors[10] is the last of the eleven door distances.
		helper.currentDist = helper.doors[10] - 1;
		MainChar hero = MainChar.instance;
		// Waits up to 300 frames for the hero to lose control at the locked cage.
		for(int i = 0; i < 300 && hero.canControl; i++)
			Host.RunFrames(1);
		Assert.False(hero.canControl);
		Assert.Null(hero.myRocket);
		float y = lava.position.y;
		Host.RunFrames(10);
		// Ten frames later the lava is 100 lower, compared to two places.
		Assert.Equal(y - 100, lava.position.y, 2);
		Host.RunFrames(100);
		Assert.Equal(10, FPI.lastFloor);
		NoExceptions();
	}

	// ---- J8

	[Fact]
	public void J8_a_horn_starts_the_king_wave_and_a_king_pays_in_gold()
	{
		Launch();
		// These two prefabs are registered after the run began. Serialize runs again, and its list
		// holds only them because the earlier call cleared it.
		Enemy("enemies/monsters/king_Ribble", typeof(BouncingKing));
		var coins = Prefab("enemies/particles/coinExplosionLv2", typeof(Pooled));
		Spr("coin", coins.transform);
		coins.AddComponent<NormalParticleExplosion>();
		Serialize();
		Host.RunFrames(60);
		int horns = 0;
		MissionMaster.caller.Listen("horn", () => horns++);
		var horn = Spawn<Powerup>("powerup", MainChar.instance.transform.position + new Vector3(0, 50, 0));
		horn.myType = "horn";
		horn.lvl = 2;
		Host.RunFrames(40);
		Assert.Equal(1, horns);
		Assert.True(GameMaster.helper.isSpawningSpecial);
		Assert.Equal(2, SpecialEnemy.numSpecial);
		var king = GameObject.Find("king_Ribble(Clone)").GetComponent<BouncingKing>();
		// Damage of 1000 is used throughout these facts to kill a target in one hit.
		king.getHurt(1000);
		Assert.Equal(500, GameMaster.helper.goldGiven2);
		Assert.Equal("@ +500", GameObject.Find("spdPopup(Clone)").GetComponentInChildren<tk2dTextMesh>().text);
		NoExceptions();
	}

	// ---- J9: the boss, its doors and the parts it lets out

	static GameObject BossPart(string path, Type type, Type bar = null)
	{
		// Each part gets a "life" object with bar, bar1 to bar3 and a blinking bg, driven by
		// Lifebar unless another bar type is given, as the weak point's LifeBarBoss is.
		var g = Prefab(path, typeof(Puppet), typeof(Pooled), typeof(MeshRenderer), typeof(tk2dSprite));
		g.AddComponent<BlinkingFlashBaked>();
		var life = Go("life", g.transform);
		Go("bar", life.transform, typeof(MeshRenderer), typeof(tk2dClippedSpriteSample));
		for(int i = 1; i <= 3; i++)
			Go("bar" + i, life.transform, typeof(MeshRenderer), typeof(tk2dClippedSpriteSample));
		Spr("bg", life.transform).AddComponent<BlinkingFlashBaked>();
		life.AddComponent(bar ?? typeof(Lifebar));
		Go("vip", g.transform, typeof(LocalVIP));
		g.AddComponent(type);
		return g;
	}

	static void RegisterBoss()
	{
		var boss = Prefab("bossBase", typeof(Puppet), typeof(Pooled));
		var body = Go("body", boss.transform);
		Go("bossCubicle", body.transform);
		// Thirteen doors: "masterDoor" at index 0, then "d1" to "d12", each with its own Puppet,
		// flash and Door.
		for(int i = 0; i <= 12; i++) {
			var door = Spr(i == 0 ? "masterDoor" : "d" + i, body.transform, typeof(Puppet));
			door.AddComponent<BlinkingFlashBaked>();
			door.AddComponent<Door>();
		}
		boss.AddComponent<BossBase>();
		var laser = Go("laser", null, typeof(MeshRenderer), typeof(tk2dAnimatedSprite), typeof(SkeletonLaser));
		Resources.Register("laser", laser);
		for(int i = 1; i <= 2; i++)
			Set(BossPart("enemies/boss/laserTurret" + i, typeof(LaserTurret)).GetComponent<LaserTurret>(), "laserPrefab", laser);
		BossPart("enemies/boss/boss", typeof(BossWeakness), typeof(LifeBarBoss));
		BossPart("enemies/boss/heart", typeof(BossHeart));
		foreach(string n in new[] { "spikeSurprise", "turret1_0", "turret1_1", "turret1_2", "turret2_0", "turret2_1", "turret2_2", "turret3", "turretFollow1", "turretFollow2", "turretFollow3", "turretBombar1", "turretBombarSide", "turretBombarLeft", "masterTurret", "potion", "bomb" })
			BossPart("enemies/boss/" + n, typeof(BasicBossEnemy));
		// Both capitalizations of the explosion graph are registered as separate paths.
		foreach(string n in new[] { "explosionGraph1", "ExplosionGraph1", "slash" })
			Prefab(n, typeof(Pooled));
		var bits = Prefab("enemies/boss/bossExplosionParticles", typeof(Pooled));
		Spr("bit", bits.transform);
		bits.AddComponent<NormalParticleExplosion>();
		var ending = Prefab("enemies/boss/bossAnimEnding", typeof(Puppet));
		Spr("boss2", Go("Shaker", ending.transform, typeof(CamPuppet), typeof(Shaker)).transform);
		Spr("whitefade", ending.transform);
		for(int i = 1; i <= 8; i++)
			Go("ray" + i, ending.transform).SetActive(false);
		ending.AddComponent<BossEndingAnim>();
	}

	// The story schedule's next event is the boss, once all doors are passed.
	BossBase ReachBoss()
	{
		Launch();
		RegisterBoss();
		Serialize();
		Host.RunFrames(60);
		GameHelper helper = GameMaster.helper;
		// With every door event removed, the schedule's next event once the distance reaches
		// totalTime is the boss. Two frames later the run is in the boss.
		helper.currentLevel.events.RemoveAll(e => e.type == "door");
		helper.currentDist = helper.currentLevel.totalTime;
		Host.RunFrames(2);
		Assert.True(helper.inBoss);
		return BossBase.boss;
	}

	// The player clears what comes out of the doors, the boss's weak point too.
	static void FightUntilTheEnd(BossBase boss)
	{
		Door[] doors = boss.GetComponentsInChildren<Door>();
		// Runs up to 9000 frames. On every 20th frame it kills whatever each opened door has let
		// out, as long as that enemy is out of its pool.
		for(int i = 0; i < 9000 && !Global.finishedBoss; i++) {
			Host.RunFrames(1);
			if(i % 20 == 0)
				foreach(Door d in doors) {
					var e = Get<BasicEnemy>(d, "toSpawn");
					if(d.opened && e != null && !e.GetComponent<Pooled>().pooled)
						e.getHurt(1000);
				}
		}
		Assert.True(Global.finishedBoss);
	}

	[Fact]
	public void J9_the_boss_is_beaten_in_three_phases_and_the_story_ends()
	{
		BossBase boss = ReachBoss();
		var movie = Go("Movie", Pg("sc_movie_ending", group: "movie").transform, typeof(MeshRenderer), typeof(AudioSource));
		// The ending movie page gets a MovieTexture on its material for the ending to play.
		movie.GetComponent<MeshRenderer>().material.mainTexture = new MovieTexture();
		Go("waiter", null, typeof(MovieWaiter));
		FightUntilTheEnd(boss);
		Assert.Equal(3, boss.myPhase);
		// Up to 2000 frames for the ending to mark the story finished.
		for(int i = 0; i < 2000 && !Master.stats.finishedStory; i++)
			Host.RunFrames(1);
		Assert.True(Master.stats.finishedStory);
		Assert.Equal(10, Master.stats.lastFloor);
		Assert.True(FPI.instance.killedBoss);
		NoExceptions();
	}

	[Fact]
	public void J9_the_master_turret_wave_ends_with_the_master_turret_and_the_weak_point_comes_back()
	{
		BossBase boss = ReachBoss();
		Host.RunFrames(400);
		// Into phase 2, then a master-turret wave.
		boss.myPhase = 1;
		boss.changePhase();
		Host.RunFrames(61);
		// The private spawnSpecial flag is set so planNextSpawns plans the special wave.
		Set(boss, "spawnSpecial", true);
		boss.planNextSpawns();
		Door master = boss.myMasterTurretDoor;
		for(int i = 0; i < 2000 && !master.opened; i++)
			Host.RunFrames(1);
		// The turret is killed 41 frames after its door opens, and its door is expected to close
		// at once.
		Host.RunFrames(41);
		Get<BasicEnemy>(master, "toSpawn").getHurt(1000);
		Assert.False(master.opened);
		FightUntilTheEnd(boss);
		NoExceptions();
	}

	// ---- J11

	[Fact]
	public void J11_death_ends_the_run_with_stored_gold_plus_distance_plus_gold_given_saves_the_records_and_leaves_to_the_shop()
	{
		Launch();
		Host.RunFrames(100);
		// Stored gold before the run's earnings are added.
		Master.stats.golds = 100;
		GameHelper helper = GameMaster.helper;
		// A level-3 gold pickup gives 100, as the next assert checks.
		Spawn<Powerup>("powerup", MainChar.instance.transform.position + new Vector3(0, 50, 0)).lvl = 3;
		Host.RunFrames(2);
		Assert.Equal(100, helper.goldGiven);
		// Three body hits, each 70 frames after the last, kill the hero.
		for(int i = 0; i < 3; i++) {
			Host.RunFrames(70);
			Spawn<BasicEnemy>("enemies/monsters/basicLv2", MainChar.instance.transform.position + new Vector3(0, 50, 0));
			Host.RunFrames(2);
		}
		Assert.True(MainChar.instance.isDead);
		// The distance is truncated to an int. For example, currentDist 250.6 gives 250, and end
		// gold (int)(100 + 250.6 + 100) gives 450.
		int dist = (int)helper.currentDist;
		Assert.InRange(dist, 1, 1000);
		Host.RunFrames(180);
		Assert.Equal(dist, FPI.runDistance);
		Assert.Equal((int)(100 + helper.currentDist + 100), FPI.endGameGold);
		Host.RunFrames(300);
		Assert.Equal(FPI.endGameGold, Master.stats.golds);
		Assert.Equal(dist, Master.stats.bestDistanceNormal);
		// The gold record is the run's own gold, distance plus the 100 picked up, without the
		// stored 100.
		Assert.Equal(dist + 100, Master.stats.bestGoldNormal);
		Assert.Equal(1, Master.stats.numdied);
		// The save under key "default" holds the new distance record as a JSON field.
		Assert.Contains("\"bestDistanceNormal\":" + dist, PlayerPrefs.GetString("default"));

		// Back to the shop: the run's updates are gone with it, nothing keeps running on it.
		FPI.instance.gotoShop(null);
		Host.RunFrames(120);
		Assert.Null(GameMaster.helper);
		Assert.True(UI.getPage("sc_mainMenu").shown);
		NoExceptions();
	}

	// ---- J12

	// The reward screen: the objects its timeline and texts name, the swipe, the button that
	// shows once the timeline ends, and the screen itself clicked to go on.
	static void PrincessScreen()
	{
		Pg("princessContinueButton");
		// The screen has a BoxCollider so it can be clicked through its Button.
		var screen = Go("sc_newPrincess", root, typeof(BoxCollider));
		Go("swipe", screen.transform, typeof(tk2dAnimatedSprite));
		var item = Go("newItem", screen.transform);
		Spr("pic", item.transform);
		foreach(string n in new[] { "itemName", "description" })
			Go(n, item.transform, typeof(tk2dTextMesh));
		Tl<timeline_newPrinc>(screen, "savedPrincess", "savedPrincessRays", "savedPrincessText");
		var page = screen.AddComponent<NewPrincessScreen>();
		// Reward names "item1" to "item10" and descriptions such as "item1 desc" go into the
		// page's private arrays. Floor n shows "itemn".
		var names = new string[10];
		for(int i = 0; i < 10; i++)
			names[i] = "item" + (i + 1);
		Set(page, "itemNames", names);
		Set(page, "itemDesc", Array.ConvertAll(names, n => n + " desc"));
		// A click on the screen calls goOnPrincess.
		screen.AddComponent<Button>().selectFunction = "goOnPrincess";
	}

	[Fact]
	public void J12_a_run_past_ten_floors_shows_each_princess_with_her_reward_and_goes_on_to_the_debrief()
	{
		StartRun(null, PrincessScreen);
		var burst = Prefab("starburst", typeof(Pooled));
		Spr("bit", burst.transform);
		burst.AddComponent<RoundParticlesExplosion>();
		Serialize();
		// The run ends past the tenth door: one screen per new floor, each after the one before.
		LevelEventMonitor.numDoors = 10;
		GameMaster.died();
		var screen = (NewPrincessScreen)UI.getPage("sc_newPrincess");
		Button button = screen.GetComponent<Button>();
		Page goOn = UI.getPage("princessContinueButton");
		tk2dSprite princess = screen.transform.FindChild("savedPrincess").GetComponent<tk2dSprite>();
		MainCharStatsVO stats = Master.stats.mainStats;
		// Per floor: bonus spawns, bomb, hornMin, hornMax, hearts (a new game has no potion).
		int[][] expected = {
			new[] { 1, 0, 0, 0, 1 }, new[] { 2, 1, 0, 0, 1 }, new[] { 2, 1, 0, 0, 1 }, new[] { 3, 1, 0, 0, 1 },
			new[] { 4, 1, 1, 1, 1 }, new[] { 4, 2, 1, 1, 1 }, new[] { 4, 2, 1, 2, 1 }, new[] { 4, 2, 1, 2, 2 },
			new[] { 4, 2, 1, 3, 2 }, new[] { 4, 3, 1, 3, 2 } };
		for(int floor = 1; floor <= 10; floor++) {
			Host.RunFrames(21);
			Assert.True(screen.shown);
			// The princess sprite for a floor is indexed from zero, so floor 3 expects
			// "newPrinc_princess_002".
			Assert.Equal(princess.GetSpriteIdByName("newPrinc_princess_0" + (floor - 1).ToString("00")), princess.spriteId);
			Assert.Equal("item" + floor, screen.transform.FindChild("newItem/itemName").GetComponent<tk2dTextMesh>().text);
			Assert.Equal(expected[floor - 1], new[] { Master.stats.bonusSpawns.Count, stats.bomb, stats.hornMin, stats.hornMax, stats.hearts });
			// A click before the timeline ends doesn't go on.
			button.select();
			// After 131 more frames the timeline has ended, so the continue button shows and a
			// starburst copy sits under the screen.
			Host.RunFrames(131);
			Assert.True(screen.shown);
			Assert.True(goOn.shown);
			Assert.NotNull(screen.transform.FindChild("starburst(Clone)"));
			// Only this second click goes on. It hides the button, and the next screen or the
			// debrief follows 21 frames later.
			button.select();
			Assert.False(goOn.shown);
		}
		Host.RunFrames(21);
		Assert.False(screen.shown);
		Assert.True(UI.getPage("sc_debrief").shown);
		Assert.Equal(new[] { "gold", "bombs", "goodies", "cor" }, Master.stats.bonusSpawns.ConvertAll(b => b.name));
		Assert.True(Master.stats.potionTab);
		NoExceptions();
	}

	// ---- TimelineSpawner: spawn timing from the schedule

	[Fact]
	public void TimelineSpawner_spawns_a_waves_entries_in_delay_order_and_a_filler_waits_until_they_are_gone()
	{
		Launch();
		Host.RunFrames(60);
		// Normal spawning is stopped and the danger count zeroed so only this spawner adds enemies
		// and the count starts from nothing.
		GameMaster.helper.stopSpawning();
		BasicEnemy.numDangerous = 0;
		int waves = 0;
		GameMaster.caller.Listen("finishedWave", () => waves++);
		// Delays "a-b" are drawn in [a, b) and scaled by 1.33: 11, 3 and 7 updates from the wave's start.
		var wave = new List<SVO> { new SVO("9-10", new[] { "basicLv3" }), new SVO("3-4", new[] { "basicLv1" }), new SVO("6-7", new[] { "basicLv2" }) };
		var filler = new TimelineSpawner();
		filler.tag = "test";
		filler.isImportantSpawner = false;
		// The spawner is fed one list holding the single wave, with 100 as the BC's second
		// argument.
		filler.init(new List<BC> { new BC(new List<List<SVO>> { wave }, 100) });
		var at = new List<int>();
		// Records the frame number each time the danger count rises over 40 frames, one frame at a
		// time.
		for(int f = 1; f <= 40; f++) {
			int n = BasicEnemy.numDangerous;
			Host.RunFrames(1);
			if(BasicEnemy.numDangerous > n)
				at.Add(f);
		}
		Assert.Equal(new[] { 3, 7, 11 }, at);
		Assert.Equal(1, waves);

		// Clears every enemy. The filler then waits up to 100 frames for them to be gone before
		// starting its second wave.
		foreach(BasicEnemy e in GameObject.Find("Monsters").GetComponentsInChildren<BasicEnemy>())
			e.getHurt(1000);
		for(int i = 0; i < 100 && BasicEnemy.numDangerous < 1; i++)
			Host.RunFrames(1);
		Assert.Equal(2, waves);
		Assert.Equal(1, BasicEnemy.numDangerous);
		NoExceptions();
	}
}
