using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Runs an enemy whose spikes cycle through timed steps chained by WaitToDo under the
/// spikeballCycle tag. A blinking warning comes first, then the spikes come out with the attack
/// sprite and a larger collider radius. After 4 it switches to the attack layer, and after
/// spikeInTime it goes back to idle and the weak layer, repeating only when repeat is set. init
/// must resolve layers, blink components and sprite ids before the first cycle.
/// </summary>
public class Spikeball : BasicEnemy {

	[SerializeField] protected int maxTimeBeforeSpike = 45;
	[SerializeField] protected int warningTime = 30;
	[SerializeField] protected int spikeInTime = 30;
	[SerializeField] protected int firstAdvance;
	[SerializeField] protected bool repeat;
	[SerializeField] protected float spikeOutCol = 50;
	[SerializeField] protected string attackImg;
	
	private float spikeInCol;
	
	private SphereCollider theCollider;
	
	/// <summary>
	/// -1 marks the layer as not yet looked up. The lookup happens once and is shared with Wizard.
	/// </summary>
	public static int attackLayer = -1;
	
	public static int weakLayer = -1;
	
	protected int attackId;
	protected int idleId;
	
	private bool hurtPlayer;
	protected int curTimeBeforeSpike = 0;
	private tk2dBaseSprite sprite;

	protected BlinkingFlashBaked[] blink;
	
	public override void init()
	{
                base.init();
		if (attackLayer == -1)
		{
			attackLayer = LayerMask.NameToLayer("attackCollision");
			weakLayer = LayerMask.NameToLayer("weakCollision");
		}
		List<BlinkingFlashBaked> vBlink =  new List<BlinkingFlashBaked>();
		sprite = GetComponent<tk2dBaseSprite>();
		// With no sprite on the root, the sprite and blinkers come from the body and wing
		// children.
		if (sprite == null)
		{
			sprite = transform.FindChild("body").GetComponent<tk2dBaseSprite>();
			vBlink.Add(transform.FindChild("body").GetComponent<BlinkingFlashBaked>());
			vBlink.Add(transform.FindChild("wing1").GetComponentInChildren<BlinkingFlashBaked>());
			vBlink.Add(transform.FindChild("wing2").GetComponentInChildren<BlinkingFlashBaked>());
			pool.addGameObject(transform.FindChild("body").gameObject, transform.FindChild("wing1").gameObject, transform.FindChild("wing2").gameObject);
		}
		else vBlink.Add(GetComponent<BlinkingFlashBaked>());
		theCollider = GetComponent<SphereCollider>();
		// Stores the resting collider radius that spikeIn restores.
		spikeInCol = theCollider.radius;
		blink = vBlink.ToArray();
		idleId = sprite.spriteId;
		attackId = sprite.GetSpriteIdByName(attackImg);
		int i = blink.Length;
		while (i-- > 0)
			blink[i].externalPuppet = pup;

	}

	public override void similiInit()
	{
		// Reused instances start harmless: weak layer, blinking stopped, idle sprite.
		gameObject.layer = weakLayer;
		base.similiInit();
		int i = blink.Length;
		while (i-- > 0)
			blink[i].destroy();
		// back to its idle state
		sprite.spriteId = idleId;
	}

	protected override void commonInit()
	{
		base.commonInit();
		// With the defaults, 45-30-0 gives 15, plus a 30 warning, so the spikes first come out 45
		// after init. A positive firstAdvance brings that earlier.
		pup.WaitToDo(beginSpikeOut, maxTimeBeforeSpike-warningTime-firstAdvance, "spikeballCycle");
	}

	internal override bool onAttackColTouched (MainChar mainChar)
	{
		// Only a player moving downward, vY below 0, gets touchEnem.
		if (mainChar.vY < 0)
		{
			mainChar.touchEnem(this);
		}
		return base.onAttackColTouched(mainChar);
	}

	protected void beginSpikeOut()
	{
		int i = blink.Length;
		while (i-- > 0)
			blink[i].Blink(warningTime, 2);
		pup.WaitToDo(spikeOut, warningTime, "spikeballCycle");
		//code for the warning state, blink

	}

	protected void spikeOut()
	{
		AudioController.Play("spikes_out");
		theCollider.radius = spikeOutCol;
		sprite.spriteId = attackId;
		// The spikes show for 4 before the attack layer is set, giving the player a moment to
		// react.
		pup.WaitToDo(readyToDealDmg, 4, "spikeballCycle");
		// code for the out state (spikes out)

	}

	private void readyToDealDmg()
	{
		gameObject.layer = attackLayer;
		pup.WaitToDo(spikeIn, spikeInTime, "spikeballCycle");
	}

	private void spikeIn()
	{
		sprite.spriteId = idleId;
		gameObject.layer = weakLayer;
		theCollider.radius = spikeInCol;
		AudioController.Play("spikes_in");
		if (repeat)
			pup.WaitToDo(beginSpikeOut, maxTimeBeforeSpike - warningTime, "spikeballCycle");
		// code for spikes going back in	
	}

	
}
