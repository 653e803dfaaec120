/*
 * Runs the player character in a vertical stomp-and-bounce runner, built on BasicEntity's velocity
 * fields (vX, vY, forceY, aX, fX). After the "initializeGameplay0" event, start wires up the HUD,
 * reads stats and mounts armor, and launch sends the character up on a rocket. Each frame, update
 * resolves enemy hits, applies input, clamps horizontal position and handles falling off the
 * bottom of the screen. A stomp drives the character down, and a hit on an enemy calls bounce,
 * which tweens it back up and starts a cooldown before the next stomp. Much of the flow runs on
 * shared flags (stomping, canPress, invulnerable), on the single htJump tween, and on named
 * delayed calls on pup that other methods check, such as "invulnerable".
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Plugins.Core;
using System;
using System.Collections.Generic;
using UnityEngine;

public class MainChar : BasicEntity
{
	/// <summary>
	/// Assigned in Awake, so it refers to the most recently awoken MainChar.
	/// </summary>
	public static MainChar instance;

	private Syncher anim;

	[SerializeField]
	private float _speed;

	[SerializeField]
	public int damage;

	[SerializeField]
	public int acceleration;

	public int currentDamage = 1;

	/// <summary>
	/// Frames since a stomp press was refused during cooldown. stomp sets it to 0 and update
	/// increments it. canPressNow replays the stomp if the value is under 8, so a press up to 7
	/// frames early is buffered. Values such as 10000 or 1000 mean no press is pending.
	/// </summary>
	private int lastPressedTime;

	public MainCharStatsHandler myStats;

	public int maxLife;

	private PucksCollection lifeHud;

	/// <summary>
	/// Downward force restored when a bounce, launch or reappear ends. update then grows forceY by
	/// 0.5% per frame.
	/// </summary>
	private float myGravity = -0.0588f;

	/// <summary>
	/// Fraction of global speed removed by fallHurt. It grows by 6% of itself for each door counted
	/// by LevelEventMonitor.
	/// </summary>
	private float fallPenalty;

	public int myPower;

	/// <summary>
	/// Enemies reached by the attack collider since the last update. checkWhichOneITouch strikes
	/// only the one touched highest, then clears the list.
	/// </summary>
	private List<BasicEnemy> touchedEnems;

	private bool invulnerable;

	private bool invincibleHit;

	/// <summary>
	/// Strike animation variant from 1 to 3. Zero means no variant has been chosen yet, so stomp
	/// and bounce pick one at random.
	/// </summary>
	private int attackNumber;

	/// <summary>
	/// The single vertical tween used for bounces, reappearing, launching and the floor move.
	/// bounce does nothing while it is non-null, so every path kills it and sets it to null before
	/// starting a new one.
	/// </summary>
	private Tweener htJump;

	public bool stomping;

	private bool touchingEnemy;

	/// <summary>
	/// Set by potion level 3 or higher. Falling off-screen then bounces the character instead of
	/// costing speed.
	/// </summary>
	private bool levitates;

	/// <summary>
	/// False during the stomp cooldown. canPressNow and the rescue and launch paths set it back to
	/// true.
	/// </summary>
	private bool canPress = true;

	public bool isDead;

	public bool isInvincible;

	public bool canControl = true;

	public bool explosiveStrikes;

	public bool jetpackCutDoor;

	/// <summary>
	/// True from makeAppear2 until endMakeAppear. A stomp in this window ends invulnerability
	/// early, unless a hurt timer tagged "invulnerable" is still pending.
	/// </summary>
	private bool fromReappear;

	private BlinkingFlashInvisible blink;

	private tk2dAnimatedSprite fist;

	public Rocket myRocket;

	private Slash slash;

	private float minX;

	private float maxX;

	/// <summary>
	/// Fraction of the combo lost on each hit taken, applied in getHurt.
	/// </summary>
	private float comboLose;

	private Collider attackCol;

	public bool inGame;

	private int numFrames;

	private int _curLife;

	private float launchPower;

	/// <summary>
	/// Base delay in frames between a bounce and the next allowed stomp. bounce shortens it when
	/// the bounce starts low on screen.
	/// </summary>
	private int cooldown;

	/// <summary>
	/// Frames left on the active potion. getPower sets it to 600 and updatePowers counts it down.
	/// </summary>
	private int powerTime;

	private int visiblePower;

	private OutOfScreenArrow myArrow;

	private ComboMeter comboMeter;

	private float _combo;

	/// <summary>
	/// Clamps negative values to 0. Reaching 13 counts a combo mission, fires ComboBoost and resets
	/// the value to 0. The meter shows value/14, so its fullest shown state is 12/14, about 0.86.
	/// For example, combo 12 plus addCombo gives 13, which triggers the boost and stores 0.
	/// comboMeter must be assigned before the first write.
	/// </summary>
	private float combo
	{
		get
		{
			return this._combo;
		}
		set
		{
			if (value < 0f)
			{
				value = 0f;
			}
			if (value >= 13f)
			{
				MissionMaster.incrementMission("combo", 1);
				value = 0f;
				this.ComboBoost();
			}
			this._combo = value;
			this.comboMeter.update(value / 14f);
		}
	}

	private SuperPowerScript superPower;

	public bool lastStomped;

	public int extraction;

	private Vector3 posCam;

	private Sequence sequence;

	private bool pressingStomp;

	/// <summary>
	/// Setting speed also derives aX and fX linearly. For example, speed 2 gives aX = 0.73 + 0.344
	/// = 1.074 and fX = 0.895 - 0.00386 = 0.89114. goSpeed scales the steering input by aX.
	/// </summary>
	public float speed
	{
		get
		{
			return this._speed;
		}
		set
		{
			this.aX = 0.73f + value * 0.172f;
			this.fX = 0.895f - value * 0.00193f;
			this._speed = value;
		}
	}

	/// <summary>
	/// Also pushes the value to the lives HUD, so lifeHud must be set before the first write; start
	/// assigns it before setting curLife.
	/// </summary>
	public int curLife
	{
		get
		{
			return this._curLife;
		}
		set
		{
			this._curLife = value;
			this.lifeHud.val = value;
		}
	}

	private void Awake()
	{
		MainChar.instance = this;
		GameMaster.caller.Listen("initializeGameplay0", new Action(this.onInit));
	}

	/// <summary>
	/// Runs start through PuppetMaster with a zero-frame delay instead of calling it directly.
	/// </summary>
	private void onInit()
	{
		PuppetMaster.WaitToDo(new Action(this.start), 0, ActiveState.Generic);
	}

	/// <summary>
	/// Step order matters here. comboMeter is needed before combo is written, anim and fist before
	/// mountArmor and init, myArrow before init calls endFollow, and lifeHud before curLife is
	/// assigned.
	/// </summary>
	private void start()
	{
		this.comboMeter = UI.getItem("comboMeter").GetComponent<ComboMeter>();
		this.comboMeter.reset();
		this.superPower = base.GetComponent<SuperPowerScript>();
		StatsCentral.getStatsForChar(this);
		this.canControl = true;
		this.combo = 0f;
		this.myArrow = UI.getItem("OutOfScreenArrow").GetComponent<OutOfScreenArrow>();
		this.myArrow.toFol = base.transform;
		this.slash = base.GetComponentInChildren<Slash>();
		this.anim = base.GetComponent<Syncher>();
		this.blink = base.GetComponent<BlinkingFlashInvisible>();
		this.fist = base.transform.FindChild("sword").FindChild("fist").GetComponent<tk2dAnimatedSprite>();
		this.lifeHud = UI.getItem("Lives").GetComponent<PucksCollection>();
		// The rocket prefab name is 1-based: myStats.rocket 0 loads "MainChar/rocket1".
		GameObject rocketObject = Pooled.instantiate("MainChar/rocket" + (this.myStats.rocket + 1));
		rocketObject.GetComponent<Rocket>().start(GameObject.Find("altarPoint").transform.position);
		this.getStats();
		this.mountArmor(false);
		this.init();
		this.fY = 0.99f;
		this.minX = Master.minX;
		this.maxX = Master.maxX - 34f;
		this.lifeHud.total = this.maxLife;
		this.lifeHud.populate();
		this.curLife = this.maxLife;
		this.touchedEnems = new List<BasicEnemy>();
		this.blink.defaultColor = this.anim.sprite.color;
		this.attackCol = base.transform.FindChild("attackCol").GetComponent<Collider>();
	}

	private void callUpdateComboMission(float comboNow = 0f)
	{
		GameMaster.helper.comboBoostProgress = comboNow;
		MissionMaster.call("combo");
	}

	/// <summary>
	/// With true, hides the sword, boot and fist renderers, as the explosive potion does. Otherwise
	/// it looks up sprite ids by name in the fist's collection and re-enables everything. For
	/// example, boots 2 selects "boot_right_002".
	/// </summary>
	private void mountArmor(bool everythingInvisible = false)
	{
		this.anim.sprite.anim = this.myStats.anim;
		if (everythingInvisible)
		{
			this.fist.renderer.enabled = false;
			base.transform.FindChild("boot1").renderer.enabled = false;
			base.transform.FindChild("boot2").renderer.enabled = false;
			base.transform.FindChild("sword").renderer.enabled = false;
		}
		else
		{
			this.fist.anim = this.myStats.anim;
			base.transform.FindChild("boot1").GetComponent<tk2dBaseSprite>().spriteId = this.fist.GetSpriteIdByName("boot_right_00" + this.myStats.boots);
			base.transform.FindChild("boot2").GetComponent<tk2dBaseSprite>().spriteId = this.fist.GetSpriteIdByName("boot_left_00" + this.myStats.boots);
			base.transform.FindChild("sword").GetComponent<tk2dBaseSprite>().spriteId = this.fist.GetSpriteIdByName("swordKT_00" + this.myStats.sword);
			this.fist.renderer.enabled = true;
			base.transform.FindChild("boot1").renderer.enabled = true;
			base.transform.FindChild("boot2").renderer.enabled = true;
			base.transform.FindChild("sword").renderer.enabled = true;
			base.transform.FindChild("boot1").GetComponent<tk2dBaseSprite>().enabled = true;
			base.transform.FindChild("boot2").GetComponent<tk2dBaseSprite>().enabled = true;
			base.transform.FindChild("sword").GetComponent<tk2dBaseSprite>().enabled = true;
		}
	}

	/// <summary>
	/// Copies stats into working fields. Going through the speed setter also updates aX and fX.
	/// Armor 0 gives maxLife 3. currentDamage and extraction add instaBonus, which
	/// getStatsFromPower fills only for its own getStats call.
	/// </summary>
	private void getStats()
	{
		this.speed = this.myStats.speed + 1f;
		this.comboLose = this.myStats.comboLose;
		this.maxLife = this.myStats.armor + 3;
		this.damage = this.myStats.sword;
		this.launchPower = this.myStats.launchPower;
		this.fallPenalty = this.myStats.fallPenalty;
		this.cooldown = this.myStats.cooldown;
		this.currentDamage = 1 + this.myStats.instaBonus.sword;
		this.extraction = this.myStats.extraction + this.myStats.instaBonus.extraction;
	}

	/// <summary>
	/// Registers listeners for the floor-cutscene exit and game resume, and starts in the rocket
	/// pose.
	/// </summary>
	public override void init()
	{
		base.init();
		this.pup.SetUpdate(null, "mainUpdate");
		this.forceY = 0f;
		this.anim.Play("rocket");
		this.fist.Play("fistrocket");
		GameMaster.caller.Listen("exitFloorCutscene", new Action(this.onUnboost));
		GameMaster.caller.Listen("resumeGame", new Action(this.onResume));
		this.myArrow.endFollow();
	}

	private void onResume()
	{
		this.lastStomped = true;
	}

	/// <summary>
	/// Enemy hits are resolved before input and base physics run. Horizontal position is clamped to
	/// the minX to maxX range, and any velocity pushing past the edge is zeroed. Vertically, above
	/// -840 the off-screen arrow is hidden. Below -1100 while falling, outOfScreen fires. In the
	/// band between, the arrow tracks the character, or outOfScreen fires right away while
	/// levitating or in a boss fight.
	/// </summary>
	public override void update()
	{
		if (this.touchedEnems.Count > 0)
		{
			this.checkWhichOneITouch();
		}
		this.controls();
		base.update();
		Vector3 position = base.transform.position;
		if (position.x < this.minX)
		{
			position.x = this.minX;
			this.vX = ((this.vX <= 0f) ? 0f : this.vX);
		}
		else if (position.x > this.maxX)
		{
			position.x = this.maxX;
			this.vX = ((this.vX >= 0f) ? 0f : this.vX);
		}
		// Compounds gravity each frame; myGravity -0.0588 becomes about -0.0591 after one frame.
		this.forceY *= 1.005f;
		this.lastPressedTime++;
		if (this.myPower > 0)
		{
			this.updatePowers();
		}
		if (position.y > -840f)
		{
			if (this.myArrow.enabled)
			{
				this.myArrow.endFollow();
			}
		}
		else if (position.y < -1100f && this.vY < 0f)
		{
			this.outOfScreen();
			if (!this.levitates && !GameMaster.helper.inBoss && !this.myArrow.renderer.enabled)
			{
				this.myArrow.beginFollow();
			}
		}
		else
		{
			if (this.levitates || GameMaster.helper.inBoss)
			{
				this.outOfScreen();
			}
			else if (!this.myArrow.enabled)
			{
				this.myArrow.beginFollow();
			}
			this.myArrow.update();
		}
		base.transform.position = position;
	}

	/// <summary>
	/// The countdown is frozen while jetpackCutDoor is set. At 120 frames left, the potion fade
	/// starts.
	/// </summary>
	private void updatePowers()
	{
		if (!this.jetpackCutDoor)
		{
			this.powerTime--;
		}
		if (this.powerTime <= 0)
		{
			this.losePower();
			return;
		}
		if (this.powerTime == 120)
		{
			this.superPower.StartPotionFade();
			return;
		}
		// Sparkles appear while more than 60 frames remain, on frames where powerTime % ((8 -
		// potion) * 0.5) < 0.8. With potion 4 the period is 2, so every other frame sparkles. With
		// potion 7 the period is 0.5, so every frame sparkles. With potion 1 the period is 3.5, so
		// 2 of every 7 frames sparkle.
		if (this.powerTime > 120 / 2f && this.powerTime % ((8f - this.myStats.potion) * 0.5f) < 0.8f)
		{
			Sparkle sparkle = Pooled.instantiate("Sparkle").GetComponent<Sparkle>();
			sparkle.transform.position = this.myTrans.position;
			Vector3 position = sparkle.transform.position;
			int offsetX = UnityEngine.Random.Range(-30, 30);
			position += new Vector3(offsetX, UnityEngine.Random.Range(-30, 30), 0.01f);
			sparkle.transform.position = position;
			// The horizontal drift leans against the random offset and follows a share of the
			// character's velocity. The color index is potion - 1.
			sparkle.spark(this.superPower.colors[this.myStats.potion - 1], new Vector3(this.vX * 0.4f - offsetX * 0.04f, this.vY * 0.1f), this.myStats.potion, 1f);
		}
	}

	private void controls()
	{
		if (!this.canControl)
		{
			return;
		}
		// Sums four horizontal axes and clamps the total to -1..1, so combined inputs cannot
		// exceed a single full tilt.
		this.goSpeed(Mathf.Clamp(Input.GetAxis("Horizontal") + Input.GetAxis("Horizontal2") + OuyaInput.GetAxis(OuyaAxis.ANALOG_LX, OuyaPlayer.player2) + OuyaInput.GetAxis(OuyaAxis.ANALOG_RX, OuyaPlayer.player2), -1f, 1f));
		if (Input.GetButtonDown("Continue") || Input.GetAxis("Vertical") > 0.9f || Input.GetAxis("Vertical2") > 0.9f || OuyaInput.GetButtonDown(OuyaButton.O, OuyaPlayer.player2))
		{
			// Edge-triggered: holding the button stomps only once, until it is released.
			if (!this.pressingStomp)
			{
				this.stomp();
				this.pressingStomp = true;
			}
		}
		else
		{
			this.pressingStomp = false;
		}
	}

	/// <summary>
	/// Doubles the input when its direction differs from the sign of vX, which includes starting
	/// from rest. For example, with vX 3, input -1 and aX 1.074, the input becomes -2 and vX
	/// becomes 0.852.
	/// </summary>
	protected override void goSpeed(float speed)
	{
		if (speed * this.aX > 0f != this.vX > 0f)
		{
			speed *= 2f;
		}
		this.vX += this.aX * speed;
	}

	/// <summary>
	/// Ignored while a stomp is already in progress. During cooldown, it only records the press
	/// time so canPressNow can replay it. Otherwise it drops any attached rocket and enables the
	/// attack collider. It also sets vY to -37 - speed (-39 at speed 2) and kills a running bounce
	/// tween, so a stomp interrupts a bounce.
	/// </summary>
	public void stomp()
	{
		if (!this.stomping)
		{
			if (!this.canPress)
			{
				this.lastPressedTime = 0;
				return;
			}
			MissionMaster.reset("dash");
			AudioController.Play("sword_slash", null);
			if (this.myRocket != null)
			{
				this.myRocket.getDumped();
			}
			this.attackCol.enabled = true;
			this.canPress = false;
			this.lastPressedTime = 10000;
			this.vY = -37f - this.speed;
			if (this.explosiveStrikes)
			{
				// Called before stomping is set, so the stomping check inside prepareNextAtk still
				// passes.
				this.prepareNextAtk(true);
				this.spawnRockets();
			}
			this.stomping = true;
			if (this.htJump != null)
			{
				this.htJump.Kill();
				this.htJump = null;
			}
			if (this.fromReappear && !this.pup.HasWaitToDo("invulnerable"))
			{
				this.invulnerable = false;
			}
			if (this.attackNumber == 0)
			{
				this.attackNumber = UnityEngine.Random.Range(1, 4);
				this.anim.Play("prepare" + this.attackNumber);
				this.fist.Play("fistprepare" + this.attackNumber);
			}
		}
	}

	/// <summary>
	/// Attaches one rocket effect to each LocalVIP child at that child's local position, and
	/// returns each one to its pool after 25 frames.
	/// </summary>
	private void spawnRockets()
	{
		LocalVIP[] componentsInChildren = base.GetComponentsInChildren<LocalVIP>();
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			LocalVIP localVIP = componentsInChildren[i];
			GameObject rocket = Pooled.instantiate("burritoRocket");
			rocket.GetComponentInChildren<Timeline>().Play();
			rocket.transform.parent = this.myTrans;
			rocket.transform.localPosition = localVIP.transform.localPosition;
			rocket.GetComponentInChildren<Puppet>().WaitToDo(new Action(rocket.GetComponent<Pooled>().pool), 25, "hide");
		}
	}

	/// <summary>
	/// Runs when the bounce tween completes. It re-arms the attack collider and restores gravity,
	/// or zero force during a boss fight.
	/// </summary>
	private void endJump()
	{
		this.attackCol.enabled = true;
		if (!GameMaster.helper.inBoss)
		{
			this.forceY = this.myGravity;
		}
		else
		{
			this.forceY = 0f;
		}
		this.vY = 0f;
		if (this.htJump != null)
		{
			this.htJump.Kill();
			this.htJump = null;
		}
	}

	/// <summary>
	/// Runs only when no tween is active and no rocket is attached. It tweens the character up to y
	/// -165 over 1 second, disables the attack collider until endJump, and plays the strike, then
	/// resets attackNumber. The next attack pose is queued for 27 frames later. stomping is cleared
	/// one frame later.
	/// </summary>
	public void bounce()
	{
		if (this.htJump == null && this.myRocket == null)
		{
			if (this.explosiveStrikes)
			{
				this.createDetonatorExplosion();
			}
			this.pup.WaitToDo(new Action(this.prepareNextAtk), 27);
			TweenParms tweenParms = new TweenParms();
			tweenParms.Ease(EaseType.EaseOutExpo);
			tweenParms.Prop("position", new PlugVector3Y(-165f));
			tweenParms.OnComplete(new TweenDelegate.TweenCallback(this.endJump));
			this.htJump = Tween.to(base.transform, 1f, tweenParms, ActiveState.Play);
			this.forceY = 0f;
			this.vY = 0f;
			this.attackCol.enabled = false;
			if (this.attackNumber == 0)
			{
				this.attackNumber = UnityEngine.Random.Range(1, 4);
			}
			this.anim.Play("attack" + this.attackNumber);
			this.fist.Play("fistattack" + this.attackNumber);
			this.slash.slash(this.attackNumber);
			this.attackNumber = 0;
			// Lower bounces shorten the cooldown. At y -600, the factor is -200 * 0.006 = -1.2, so
			// a cooldown of 20 becomes (int)18.8 = 18. At y -400 or above, the factor is 0.
			float heightFactor = this.myTrans.position.y + 400f;
			if (heightFactor > 0f)
			{
				heightFactor = 0f;
			}
			heightFactor *= 0.006f;
			this.pup.WaitToDo(new Action(this.canPressNow), (int)(this.cooldown + heightFactor), "canSpeed");
			this.pup.WaitToDo(delegate
			{
				this.stomping = false;
			}, 1);
		}
	}

	/// <summary>
	/// Deals currentDamage through an explosion owned by this character, placed 10 units toward
	/// negative z from the character.
	/// </summary>
	private void createDetonatorExplosion()
	{
		AudioController.Play("boom_generic", null);
		GameObject explosionObject = Pooled.instantiate("DetExplosion");
		Explosion explosion = explosionObject.GetComponent<Explosion>();
		explosion.damage = this.currentDamage;
		explosion.myMaster = this;
		explosion.fromBomb = false;
		Vector3 position = this.myTrans.position;
		position.z -= 10f;
		explosion.transform.position = position;
		explosion.init2();
	}

	/// <summary>
	/// Replays a stomp that was pressed fewer than 8 frames before the cooldown ended.
	/// </summary>
	public void canPressNow()
	{
		this.canPress = true;
		if (this.lastPressedTime < 8)
		{
			this.stomp();
		}
	}

	/// <summary>
	/// Outside levitation and boss fights, a fall costs speed, starts the rocket rescue and grants
	/// invulnerability. Otherwise the character simply bounces back.
	/// </summary>
	protected void outOfScreen()
	{
		this.attackCol.enabled = false;
		if (!this.levitates && !GameMaster.helper.inBoss)
		{
			this.vY = 0f;
			this.attackNumber = 0;
			this.fallHurt();
			this.makeAppear();
			this.invulnerable = true;
			return;
		}
		this.bounce();
		this.anim.Play("prepare1");
		this.fist.Play("fistready");
	}

	/// <summary>
	/// Applies only when vulnerable and alive. For example, with fallPenalty 0.1 and 5 doors, the
	/// penalty is 0.1 + 0.1*0.06*5 = 0.13, so global speed is multiplied by 0.87.
	/// </summary>
	private void fallHurt()
	{
		if (!this.invulnerable && !this.isDead)
		{
			GameMaster.camShaker.shock(10, 10f, 9f, 10, 0.5f, 0);
			float penalty = this.fallPenalty + this.fallPenalty * 0.06f * LevelEventMonitor.numDoors;
			GameMaster.helper.globalSpeed *= 1f - penalty;
			// Scales the lava's display speed by distance: 1000 gives 0.5 * 0.5 + 0.5 = 0.75, and
			// the factor reaches 1 at 2000 or more.
			float distFactor = GameMaster.helper.currentDist / 2000f;
			if (distFactor > 1f)
			{
				distFactor = 1f;
			}
			distFactor = 0.5f + distFactor * 0.5f;
			Lava.addedDisplaySpeed = (GameMaster.helper.globalSpeed - GameMaster.helper.lavaSpeed + 5f) * 1.2f * distFactor;
			// Kills any earlier camera sequence so dips and boosts do not stack. Both use posCam,
			// which launch records, as their baseline.
			if (this.sequence != null)
			{
				this.sequence.Kill();
			}
			GameMaster.helper.currentDistWhereIFell = GameMaster.helper.currentDist;
			MissionMaster.reset("fellDown");
			this.sequence = new Sequence();
			this.sequence.Append(HOTween.To(GameMaster.cam.transform, 0.2f, new TweenParms().Ease(EaseType.EaseOutQuad).Prop("localPosition", new PlugVector3Y(this.posCam.y - 80f), true)));
			this.sequence.Append(HOTween.To(GameMaster.cam.transform, 0.8f, new TweenParms().Ease(EaseType.EaseInOutQuad).Prop("localPosition", new PlugVector3Y(this.posCam.y), true)));
			this.sequence.Play();
		}
	}

	/// <summary>
	/// Moves the character to y -900 and hides it, with stomping set so no stomp can start. It
	/// spawns a rocket to carry the character back, and makeAppear2 runs after 20 frames under the
	/// "recover" tag.
	/// </summary>
	private void makeAppear()
	{
		this.canPress = true;
		this.stomping = true;
		this.forceY = 0;
		this.vY = 0;
		this.attackNumber = 0;
		Vector3 position = base.transform.position;
		position.y = -900f;
		base.transform.position = position;
		AudioController.Play("rocket_03", null);
		this.pup.WaitToDo(new Action(this.makeAppear2), 20, "recover");
		this.anim.Play("rocket");
		this.fist.Play("fistrocket");
		this.visible = false;
		GameObject rocketObject = Pooled.instantiate("MainChar/rocket" + (this.myStats.rocket + 1));
		rocketObject.GetComponent<Rocket>().savePlayer();
	}

	/// <summary>
	/// Shows the character and tweens it up to -165, ending in endMakeAppear. stomping is released
	/// after 30 frames.
	/// </summary>
	private void makeAppear2()
	{
		GameMaster.camShaker.shake(-1, 5f, 5f, 12, 0.8f);
		this.visible = true;
		this.slash.renderer.enabled = false;
		TweenParms tweenParms = new TweenParms();
		tweenParms.Ease(EaseType.EaseOutQuart);
		tweenParms.Prop("position", new PlugVector3Y(-165f));
		tweenParms.OnComplete(new TweenDelegate.TweenCallback(this.endMakeAppear));
		this.htJump = Tween.to(base.transform, 1f, tweenParms, ActiveState.Play);
		this.forceY = 0f;
		this.vY = 0f;
		this.pup.WaitToDo(() =>
		{
			this.stomping = false;
		}, 30, "recover");
		this.fromReappear = true;
	}

	/// <summary>
	/// Keeps invulnerability if a hurt timer is still pending, so a hit during the rescue still
	/// gets its full 45 frames.
	/// </summary>
	private void endMakeAppear()
	{
		if (this.htJump != null)
		{
			this.htJump.Kill();
			this.htJump = null;
		}
		this.attackCol.enabled = true;
		this.fromReappear = false;
		if (!this.pup.HasWaitToDo("invulnerable"))
		{
			this.invulnerable = false;
		}
		this.forceY = this.myGravity;
		this.vY = 0f;
		this.anim.Play("prepare1");
		this.fist.Play("fistready");
		this.myRocket.getDumped();
	}

	/// <summary>
	/// Skipped during the floor cutscene or after a new stomp has started within the 27-frame
	/// delay.
	/// </summary>
	private void prepareNextAtk()
	{
		if (!this.jetpackCutDoor && !this.stomping)
		{
			this.attackNumber = UnityEngine.Random.Range(1, 4);
			if (this.explosiveStrikes)
			{
				this.anim.Play("rocket");
			}
			else
			{
				this.anim.Play("prepare" + this.attackNumber);
			}
			this.fist.Play("fistprepare" + this.attackNumber);
		}
	}

	/// <summary>
	/// The explosive-strike variant only shows the first prepare pose.
	/// </summary>
	private void prepareNextAtk(bool attackingFoRealz)
	{
		if (!this.jetpackCutDoor && !this.stomping)
		{
			this.anim.Play("prepare1");
		}
	}

	private void spawnRocketToSpare()
	{
	}

	/// <summary>
	/// Routes the collision to a handler by the type string. Other strings are ignored.
	/// </summary>
	public override void enterCollision(GameObject other, string type, Bounds bounds)
	{
		if (type == "weakCollision")
		{
			this.onWeakCol(other, bounds);
			return;
		}
		if (type == "attackCollision")
		{
			this.onAttackCol(other, bounds);
		}
	}

	/// <summary>
	/// Counts only while the character moves down. It records the top of the overlap as the enemy's
	/// touchHeight for checkWhichOneITouch, queues the enemy and forwards the contact to it.
	/// </summary>
	public override void onAttackCol(GameObject other, Bounds bounds)
	{
		BasicEnemy enemy = other.GetComponent<BasicEnemy>();
		if (!this.isDead && enemy != null && this.vY < 0f)
		{
			enemy.touchHeight = bounds.max.y;
			this.touchEnem(enemy);
			enemy.onWeakCol(other, bounds);
		}
	}

	/// <summary>
	/// For body contact with an enemy, a true result from onAttackColTouched means the enemy hit
	/// the player, so the character bounces and takes damage. A projectile is destroyed only when
	/// onHurted actually applied damage.
	/// </summary>
	public override void onWeakCol(GameObject other, Bounds bounds)
	{
		BasicEnemy enemy = other.GetComponent<BasicEnemy>();
		if (enemy != null)
		{
			if (!this.isDead && enemy.onAttackColTouched(this))
			{
				this.bounce();
				this.onHurted(other);
				return;
			}
		}
		else if (other.GetComponent<BasicProjectile>() != null && this.onHurted(other))
		{
			other.GetComponent<BasicProjectile>().destroy();
		}
	}

	public void touchEnem(BasicEnemy enem)
	{
		this.touchedEnems.Add(enem);
	}

	/// <summary>
	/// Scans from the end with a strict comparison, so on ties the later-added enemy wins. For
	/// example, heights 10, 30, 30 select the third entry. Explosive strikes skip direct damage,
	/// because bounce's explosion deals it. canPress is cleared only when no tween is running,
	/// which is exactly when bounce will run and schedule canPressNow.
	/// </summary>
	private void checkWhichOneITouch()
	{
		int count = this.touchedEnems.Count;
		BasicEnemy target = null;
		float highest = -100000f;
		while (count-- > 0)
		{
			BasicEnemy enemy = this.touchedEnems[count];
			if (highest < enemy.touchHeight)
			{
				target = enemy;
				highest = enemy.touchHeight;
			}
		}
		if (!this.explosiveStrikes)
		{
			target.getHurt(this.currentDamage, "player");
		}
		if (this.htJump == null)
		{
			this.canPress = false;
		}
		this.touchedEnems.Clear();
		this.bounce();
	}

	/// <summary>
	/// Returns true only when a life was actually lost. While invincible, it sends projectiles back
	/// and sets invincibleHit for 5 frames.
	/// </summary>
	private bool onHurted(GameObject other)
	{
		if (!this.isDead)
		{
			if (!this.isInvincible)
			{
				if (!this.invulnerable)
				{
					this.getHurt();
					return true;
				}
			}
			else
			{
				if (other.GetComponent<BasicProjectile>())
				{
					other.GetComponent<BasicProjectile>().getReturned(this);
				}
				if (!this.invincibleHit)
				{
					this.invincibleHit = true;
					this.pup.WaitToDo(delegate
					{
						this.invincibleHit = false;
					}, 5);
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Sets 45 frames of invulnerability under the "invulnerable" tag, which the landing methods
	/// check before clearing it.
	/// </summary>
	private void getHurt()
	{
		this.invulnerable = true;
		this.curLife--;
		AudioController.Play("player_hurt", null);
		MissionMaster.reset("hurt");
		// Sends the number of hits taken as text: maxLife 4 and curLife 3 give "1".
		GameMaster.caller.Call("MainCharTakesAHit", (this.maxLife - this.curLife).ToString());
		// Removes a share of the combo: combo 10 with comboLose 0.3 leaves 7.
		this.combo -= this.combo * this.comboLose;
		if (this.curLife == 1)
		{
			AudioController.Play("heartbeat_02", null);
			AudioController.SetCategoryVolume("Music", 0.5f, 0f, ActiveState.Generic);
		}
		if (this.curLife <= 0)
		{
			this.die();
			return;
		}
		UI.getPage("hurtFX").show(false, false);
		GameMaster.camShaker.shock(6, 0f, 20f, 10, 0.5f, 0);
		this.superPower.Suspend();
		this.blink.Blink(45, 2);
		this.pup.WaitToDo(() =>
		{
			this.invulnerable = false;
			this.superPower.Resume();
		}, 45, "invulnerable");
	}

	/// <summary>
	/// Pauses the game, turns off every child collider and switches to the falling death update. It
	/// then chains transformIntoCloud after 13 frames, continueYo0 after 5 more, continueYo after
	/// 26 more, and finally GameMaster.died after 125 more.
	/// </summary>
	public void die()
	{
		if (this.isDead)
		{
			return;
		}
		AudioController.Stop("heartbeat_02");
		this.stopAllOnDie();
		this.isDead = true;
		this.inGame = false;
		this.pup.SetUpdate(new Action(this.UpdateDead), "mainUpdate");
		this.vY = (this.numFrames = 0);
		GameMaster.helper.globalSpeed = 0f;
		GameMaster.caller.Call("dieBegin");
		Collider[] componentsInChildren = base.GetComponentsInChildren<Collider>();
		int index = componentsInChildren.Length;
		while (index-- > 0)
		{
			componentsInChildren[index].enabled = false;
		}
	}

	/// <summary>
	/// Lava death without a pause. The character keeps drifting at its current vY, with no gravity
	/// and no spin, and GameMaster.died runs after 63 frames.
	/// </summary>
	public void dieLava()
	{
		if (this.isDead)
		{
			return;
		}
		GameMaster.helper.globalSpeed = 0f;
		AudioController.Stop("heartbeat_02");
		AudioController.SetCategoryVolume("Music", 0f, 0f, ActiveState.Generic);
		this.stopInternal();
		this.pup.WaitToDo(new Action(GameMaster.died), 63);
		this.isDead = true;
		this.inGame = false;
		this.pup.SetUpdate(new Action(this.UpdateDead0), "mainUpdate");
		GameMaster.caller.Call("dieBegin");
	}

	private void stopAllOnDie()
	{
		GameMaster.pause();
		GameMaster.canPause = false;
		this.stopInternal();
		this.blink.stop();
		PuppetMaster.WaitToDo(new Action(this.transformIntoCloud), 13, "dieProgress", ActiveState.Generic);
	}

	/// <summary>
	/// Both callers run this before setting isDead, so the end-game sound plays on each death.
	/// </summary>
	private void stopInternal()
	{
		this.superPower.StopPotion();
		AudioController.Stop("heartbeat_02");
		AudioController.StopMusic();
		if (!this.isDead)
		{
			AudioController.Play("end_game_00", null);
		}
		this.pup.CancelWaitToDo(null);
		if (this.htJump != null)
		{
			this.htJump.Kill();
			this.htJump = null;
		}
	}

	private void transformIntoCloud()
	{
		AudioController.Play("turnTotomb", null);
		this.slash.renderer.enabled = false;
		PuppetMaster.WaitToDo(new Action(this.continueYo0), 5, "dieProgress", ActiveState.Generic);
	}

	private void continueYo0()
	{
		this.anim.overrideEnabled = true;
		this.anim.Play("die");
		this.anim.puppeteer.Stop("die");
		this.fist.renderer.enabled = false;
		PuppetMaster.WaitToDo(new Action(this.continueYo), 26, "dieProgress", ActiveState.Generic);
		ShadowCaster[] componentsInChildren = base.GetComponentsInChildren<ShadowCaster>();
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			ShadowCaster shadowCaster = componentsInChildren[i];
			shadowCaster.visible = false;
		}
	}

	/// <summary>
	/// Resumes the game and re-enables the child colliders that die turned off.
	/// </summary>
	private void continueYo()
	{
		GameMaster.resume();
		PuppetMaster.WaitToDo(new Action(GameMaster.died), 125, "dieProgress", ActiveState.Generic);
		Collider[] componentsInChildren = base.GetComponentsInChildren<Collider>();
		int index = componentsInChildren.Length;
		while (index-- > 0)
		{
			componentsInChildren[index].enabled = true;
		}
	}

	private void UpdateDead0()
	{
		Vector3 position = base.transform.position;
		position.y += this.vY;
		base.transform.position = position;
	}

	/// <summary>
	/// numFrames is compared before it increments, so the first 6 frames hold still. After that, vY
	/// drops by 0.75 per frame and the character spins 2 degrees per frame.
	/// </summary>
	private void UpdateDead()
	{
		this.UpdateDead0();
		if (this.numFrames++ > 5)
		{
			this.vY -= 0.75f;
			Vector3 eulerAngles = base.transform.localRotation.eulerAngles;
			eulerAngles.z += 2f;
			base.transform.localRotation = Quaternion.Euler(eulerAngles);
		}
	}

	/// <summary>
	/// Records the camera baseline used by later camera dips and boosts. It tweens the character to
	/// -165 and sets global speed from the throw. For example, 0.5 * 30 gives 15, while 0.2 * 30 =
	/// 6 is raised to the minimum of 10.
	/// </summary>
	internal void launch(float percentThrow)
	{
		this.posCam = GameMaster.cam.transform.localPosition;
		this.anim.Play("rocket");
		this.fist.Play("fistrocket");
		GameMaster.caller.Call("Launch");
		AudioController.Play("rocket_00", null);
		this.stomping = false;
		this.canPress = false;
		TweenParms tweenParms = new TweenParms();
		tweenParms.Ease(EaseType.EaseOutQuart);
		tweenParms.Prop("position", new PlugVector3Y(-165f));
		tweenParms.OnComplete(new TweenDelegate.TweenCallbackWParms(this.endLaunch), new object[0]);
		this.htJump = Tween.to(base.transform, 1f, tweenParms, ActiveState.Play);
		GameMaster.camShaker.shake(-1, 5f, 5f, 12, 0.8f);
		GameMaster.camShaker.shock(20, 40f, 20f, 10, 0.5f, 0);
		this.forceY = 0f;
		this.vY = 0f;
		float launchSpeed = percentThrow * this.launchPower;
		launchSpeed = ((launchSpeed <= 10f) ? 10f : launchSpeed);
		GameMaster.helper.globalSpeed = launchSpeed;
		this.pup.SetUpdate(new Action(this.update), "mainUpdate");
		this.myRocket.launch();
	}

	/// <summary>
	/// Starts gameplay when the launch tween ends. On the first run, it shows the tutorial and
	/// pauses.
	/// </summary>
	private void endLaunch(TweenEvent p_callbackData)
	{
		GameMaster.camShaker.stopShake();
		GameMaster.caller.Call("beginMainGameplay");
		this.inGame = true;
		if (!this.pup.HasWaitToDo("invulnerable"))
		{
			this.invulnerable = false;
		}
		this.canPress = true;
		this.lastPressedTime = 10000;
		this.forceY = this.myGravity;
		this.vY = 0f;
		if (this.htJump != null)
		{
			this.htJump.Kill();
			this.htJump = null;
		}
		this.anim.Play("prepare1");
		this.fist.Play("fistready");
		this.myRocket.getDumped();
		if (!Master.stats.tutoShown)
		{
			Master.stats.tutoShown = true;
			FPI.instance.showTuto();
			GameMaster.gameState = ActiveState.Pause;
		}
	}

	public void prepareToReceiveRocket()
	{
	}

	/// <summary>
	/// Moves the character to -330 for the floor transition. It sets jetpackCutDoor, which freezes
	/// the potion timer and blocks prepareNextAtk, and stomping and invulnerable, which hold until
	/// onUnboost runs on "exitFloorCutscene".
	/// </summary>
	internal void getReadyForFloor()
	{
		GameMaster.camShaker.shock(30, 5f, 4.9f, 5, 0.5f, 0);
		if (this.myRocket)
		{
			this.myRocket.similiDestroy();
		}
		this.pup.CancelWaitToDo(null);
		if (this.htJump != null)
		{
			this.htJump.Kill();
			this.htJump = null;
		}
		TweenParms tweenParms = new TweenParms();
		tweenParms.Ease(EaseType.EaseOutQuart);
		tweenParms.Prop("position", new PlugVector3Y(-330f));
		this.htJump = Tween.to(base.transform, 1f, tweenParms, ActiveState.Play);
		this.jetpackCutDoor = true;
		this.visible = true;
		this.inGame = false;
		this.anim.Play("rocket");
		this.fist.Play("fistrocket");
		this.forceY = 0f;
		this.vY = 0f;
		this.stomping = true;
		this.invulnerable = true;
		this.slash.renderer.enabled = false;
		AudioController.Play("rocket_03", null);
	}

	/// <summary>
	/// Kills htJump before calling bounce, so bounce's tween check does not block it.
	/// lastPressedTime 1000 drops any buffered press.
	/// </summary>
	private void onUnboost()
	{
		this.forceY = this.myGravity;
		this.inGame = true;
		this.vY = 0f;
		this.lastPressedTime = 1000;
		if (!this.pup.HasWaitToDo("invulnerable"))
		{
			this.invulnerable = false;
		}
		if (this.htJump != null)
		{
			this.htJump.Kill();
			this.htJump = null;
		}
		this.slash.renderer.enabled = false;
		this.stomping = false;
		this.jetpackCutDoor = false;
		this.anim.Play("prepare1");
		this.fist.Play("fistready");
		if (this.myRocket != null)
		{
			this.myRocket.getDumped();
		}
		this.bounce();
		AudioController.Play("ceiling_break_00", null);
	}

	/// <summary>
	/// Starts 600 frames of the potion at myStats.potion's level and bursts 20 sparkles in
	/// directions built up from a random angle.
	/// </summary>
	public void getPower()
	{
		MissionMaster.incrementMission("potion", 1);
		this.myPower = this.myStats.potion;
		this.powerTime = 600;
		this.getStatsFromPower();
		GameMaster.caller.Call("potionTaken");
		int count = 20;
		float angle = 0f;
		while (count-- > 0)
		{
			angle += UnityEngine.Random.Range(15, 5);
			float distance = UnityEngine.Random.Range(4, 16);
			Sparkle sparkle = Pooled.instantiate("Sparkle").GetComponent<Sparkle>();
			sparkle.transform.position = this.myTrans.position;
			Vector3 position = sparkle.transform.position;
			position += new Vector3(UnityEngine.Random.Range(-30, 30), UnityEngine.Random.Range(-30, 30), 0.01f);
			sparkle.transform.position = position;
			sparkle.spark(this.superPower.colors[this.myStats.potion - 1], new Vector3(Mathf.Cos(angle) * distance, Mathf.Sin(angle) * distance), this.myStats.potion, 0.8f);
		}
	}

	/// <summary>
	/// Levels stack: potion n grants every effect at or below n. For example, 4 grants the sword
	/// bonus, levitation, luck 2 and boots 2. Values outside 1..7 grant none. instaBonus holds the
	/// bonus only while getStats copies it, then it is replaced by a new Bonus.
	/// </summary>
	private void getStatsFromPower()
	{
		Bonus bonus = this.myStats.instaBonus = new Bonus();
		int potion = this.myStats.potion;
		if (potion >= 1 && potion <= 7)
		{
			if (potion >= 7)
			{
				this.explosiveStrikes = true;
				bonus.explosive = true;
				AudioController.PlayMusic("Burrito Bison Theme 8 Bit");
			}
			if (potion >= 6)
			{
				GameMaster.helper.enterPower();
			}
			if (potion >= 5)
			{
				this.isInvincible = true;
			}
			if (potion >= 4)
			{
				bonus.sword = 1;
			}
			if (potion >= 3)
			{
				this.levitates = true;
			}
			if (potion >= 2)
			{
				bonus.luck = 2;
			}
			bonus.boots = 2;
		}
		this.superPower.StartPotion(potion - 1);
		this.getStats();
		if (bonus.explosive)
		{
			this.mountArmor(true);
		}
		this.myStats.instaBonus = new Bonus();
	}

	/// <summary>
	/// Undoes the level effects that getStatsFromPower set. Level 7 also remounts the armor and
	/// picks boss, calm or normal level music.
	/// </summary>
	private void losePower()
	{
		int power = this.myPower;
		if (power == 7)
		{
			this.getStats();
			this.mountArmor(false);
			this.explosiveStrikes = false;
			this.anim.Play("attack1");
			if (GameMaster.helper.inBoss)
			{
				AudioController.PlayMusic("Boss");
			}
			else if (Lava.calm)
			{
				AudioController.PlayMusic("Level " + Global.songNum + " Calm");
			}
			else
			{
				AudioController.PlayMusic("Level " + Global.songNum + " Normal");
			}
		}
		if (power >= 6 && power <= 7)
		{
			GameMaster.helper.exitPower();
		}
		if (power >= 5 && power <= 7)
		{
			this.isInvincible = false;
		}
		if (power >= 3 && power <= 7)
		{
			this.levitates = false;
		}
		this.superPower.StopPotion();
		this.myPower = 0;
		this.getStats();
		GameMaster.caller.Call("potionTaken");
	}

	/// <summary>
	/// Ignored at full life. The result is capped: maxLife 4, curLife 3 and life 2 give 4. Leaving
	/// 1 life restores full music volume.
	/// </summary>
	public void getLifePack(int life)
	{
		if (this.curLife < this.maxLife)
		{
			AudioController.Stop("heartbeat_02", 1f);
			if (this.curLife == 1)
			{
				AudioController.SetCategoryVolume("Music", 1f, 0f, ActiveState.Generic);
			}
			this.curLife += life;
			if (this.curLife > this.maxLife)
			{
				this.curLife = this.maxLife;
			}
		}
	}

	/// <summary>
	/// Goes through the combo setter, so the 13th increment triggers ComboBoost.
	/// </summary>
	internal void addCombo()
	{
		this.combo++;
	}

	/// <summary>
	/// Adds 10 + 15 per bonus level to global speed, so bonus 2 gives 40. The camera rises 40 + 8 *
	/// bonus above the recorded baseline, then settles back.
	/// </summary>
	private void ComboBoost()
	{
		int speedBonus = 10 + this.myStats.bonus * 15;
		MissionMaster.incrementMission("speedBonusGenerated", speedBonus);
		GameMaster.helper.globalSpeed += speedBonus;
		GameObject gameObject = GameMaster.helper.showPopup("comboPopup", this.myTrans.position);
		gameObject.GetComponent<PtsClip>().init2(speedBonus, false, false);
		GameMaster.camShaker.shake(50, 4f, 4f, 8, 0.8f);
		this.comboMeter.boost();
		UI.getPage("speedFX").show(false, false);
		gameObject = Pooled.instantiate("boost");
		gameObject.transform.parent = this.myTrans;
		gameObject.transform.localPosition = new Vector3(0f, 0f, -1f);
		gameObject.GetComponent<Timeline>().Play(0);
		if (this.sequence != null)
		{
			this.sequence.Kill();
		}
		this.sequence = new Sequence();
		AudioController.Play("launch", null);
		this.sequence.Append(HOTween.To(GameMaster.cam.transform, 0.2f, new TweenParms().Ease(EaseType.EaseOutQuad).Prop("localPosition", new PlugVector3Y(this.posCam.y + 40f + 8 * this.myStats.bonus), true)));
		this.sequence.Append(HOTween.To(GameMaster.cam.transform, 0.8f, new TweenParms().Ease(EaseType.EaseInOutQuad).Prop("localPosition", new PlugVector3Y(this.posCam.y), true)));
		this.sequence.Play();
	}

	/// <summary>
	/// A wall crash ends the run. It sets speed to 0, takes away control, clears the update
	/// callback and places the character 8 units below the LocalVIP. The first crash shows the roof
	/// after 35 frames, and later ones call GameMaster.died after 85.
	/// </summary>
	internal void getStopped(LocalVIP localVIP)
	{
		AudioController.StopMusic();
		AudioController.Play("wall_hit", null);
		this.anim.Play("crash");
		GameMaster.helper.globalSpeed = 0f;
		this.canControl = false;
		if (!Master.stats.roofShown)
		{
			PuppetMaster.WaitToDo(new Action(this.dieOnStopped2), 35, "dieProgress", ActiveState.Generic);
		}
		else
		{
			PuppetMaster.WaitToDo(new Action(GameMaster.died), 85, "dieProgress", ActiveState.Generic);
		}
		GameMaster.caller.Call("dieBegin");
		this.myRocket.crash();
		GameMaster.caller.Call("stopAll");
		base.transform.FindChild("sword/fist").GetComponent<tk2dAnimatedSprite>().Play("fistprepare3");
		base.transform.FindChild("sword").localPosition = new Vector3(-81.5f, 0f, -1f);
		Vector3 position = localVIP.transform.position;
		Vector3 position2 = base.transform.position;
		position2.y = position.y - 8f;
		base.transform.position = position2;
		this.pup.SetUpdate(null, "mainUpdate");
		if (this.htJump != null)
		{
			this.htJump.Kill();
		}
	}

	/// <summary>
	/// Marks the roof as shown, so later crashes go straight to GameMaster.died.
	/// </summary>
	private void dieOnStopped2()
	{
		Master.stats.roofShown = true;
		FPI.instance.showRoof();
	}
}
