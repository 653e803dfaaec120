using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Runs an orb owned by a Wizard. It sits on the ring with a friendly sprite, switches to a
/// dangerous sprite in showHurt, and after shoot leaves the ring and flies under base projectile
/// movement, with vY rising 0.175 per update. Bomb and floor events before firing are handled here:
/// a bomb sends it straight into ffRetreat, and a floor retreat is only remembered until shoot.
/// </summary>
public class WizardProjectile : BasicProjectile {

	[SerializeField] private string dangerousSprite;
	private tk2dSprite sprite;
	private int dangerousId;
	private int friendlyId;
	public bool projectiling;
	
	private bool willRetreat;
	private bool isHurtByBomb;

	private void Awake()
	{
		// Awake runs init and caches both sprite ids so that appear can use them as soon as the
		// orb exists.
		init();
		sprite = GetComponent<tk2dSprite>();
		friendlyId = sprite.spriteId;
		dangerousId = sprite.GetSpriteIdByName(dangerousSprite);
	}

	public void appear()
	{
		isHurtByBomb = false;
		sprite.spriteId = friendlyId;
		sprite.scale = new Vector3(1,1,1);
		myTrans.localScale = new Vector3(1,1,1);
		hurts = false;
		enabled = true;
		sprite.enabled = true;
		renderer.enabled = true;
		projectiling = false;
		pup.Unpool();
		pup.SetUpdate(update, "mainUpdate");
		
		willRetreat = false;
	}

	override protected void similiDestroy()
	{
		BasicEnemy.layer.removeChild(transform);
		enabled = false;
		sprite.enabled = false;
		collider.enabled = false;
		renderer.enabled = false;
		pup.Pool();
	}

	public void showHurt()
	{
		if (!isHurtByBomb)
		{
			AudioController.Play("magic_balls_appears");
			sprite.spriteId = dangerousId;
			sprite.scale = new Vector3(2,2,1);
			TweenParms parms = new TweenParms();
			parms.Ease(EaseType.EaseOutQuint);
			parms.Prop("scale", new Vector3(1,1,1));
			pup.Tween(sprite, 0.3f, parms, "tween1");
		}
	}

	/// <summary>
	/// Write-only. It switches collision, and disarming also restores the friendly sprite.
	/// </summary>
	public bool hurts
	{
		set
		{
			collider.enabled = value;
			if (!value)
				sprite.spriteId = friendlyId;
		}
	}

	public override void update()
	{
		if (projectiling)
		{
			base.update();
			vY += 0.175f;
		}
		else if (!isHurtByBomb)
		{
			// Cancels the parent's rotation so the orb stays upright while the ring spins.
			myTrans.localRotation = Quaternion.Euler(myTrans.parent.rotation.eulerAngles * -1);
		}
	}

	public void shoot(float spd)
	{
		// Fires only when the orb is unpooled, enabled and not already hit by a bomb.
		if (!pup.pooled && !isHurtByBomb && pup.enabled)
		{
			Vector3 pos = myTrans.position;
			Vector3 pos2 = myTrans.parent.position;
			transform.parent = BasicEnemy.layer.transform;
			// The angle runs from the ring center to the orb, so it flies radially outward. An orb
			// straight above the center gets vX 0 and vY equal to spd.
			float ang = Mathf.Atan2(pos.y - pos2.y, pos.x - pos2.x);
			vX = Mathf.Cos(ang) * spd;
			vY = Mathf.Sin(ang) * spd;
			projectiling = true;
			if (!willRetreat)
				pup.SetUpdate(update, "mainUpdate");
			else
				pup.SetUpdate(ffRetreat, "mainUpdate");
		}
	}

	override internal void destroy()
	{
		// destroy does nothing while the orb is still on the ring.
		if (projectiling)
			base.destroy();
	}

	override protected void hurtByBomb()
	{
		if (isHurtByBomb)
		{
			return;
		}
		if (!projectiling)
		{
			sprite.scale = new Vector3(1,1,1);
			sprite.spriteId = friendlyId;
			pup.SetUpdate(ffRetreat, "mainUpdate");
			isHurtByBomb = true;
			// Detaches from the ring and sets projectiling so that a later destroy takes effect.
			myTrans.parent = null;
			projectiling = true;
		}
		else base.hurtByBomb ();
	}

	override protected void ffRetreat()
	{
		base.ffRetreat();
	}

	private void OnDestroy()
	{
		pup = null;
	}

	override protected void retreatOnFloor()
	{
		if (!projectiling)
		{
			// The retreat is stored and applied by shoot in place of the normal update.
			willRetreat = true;
		}
		else 
			base.retreatOnFloor ();
	}
}
