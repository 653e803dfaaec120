using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Runs an enemy that teleports in, spins up a ring of orbs, arms them, rotates them, fires them
/// outward, then vanishes and comes back. The phases are chained through WaitToDo and tween
/// OnComplete calls: appear, activate, placeProjs, makePopProjs, beginHurt, onFinishMove,
/// releaseThem, disappear, deactivate, and back to appear. A bomb while visible stops this sequence
/// and schedules disappear. isHurtByBomb then blocks arming and firing and randomizes the return
/// time.
/// </summary>
public class Wizard : BasicEnemy {

	private WizardProjectile[] projs;

	[SerializeField] private GameObject projClass;

	[SerializeField] protected float projectileSpeed = 4;
	[SerializeField] protected int numProjectiles = 5;
	[SerializeField] protected int timeDisappeared = 100;
	[SerializeField] protected int timeVulnerable = 120;
	[SerializeField] protected int timeTurning = 180;
	[SerializeField] protected int timeBeforeShooting = 45;
	[SerializeField] protected int timeAfterShooting = 25;

	private Transform projectileContainer;
	private float reference;

	private bool isHurtByBomb;

	public override void init()
	{
                base.init();
		// An empty child at the wizard's origin holds the orbs, so one tween scales and spins the
		// whole ring.
		projectileContainer = new GameObject().transform;
		projectileContainer.parent = transform;
		projectileContainer.localPosition = Vector3.zero;
		createProjs();
		if (Spikeball.attackLayer == -1)
		{
			Spikeball.attackLayer = LayerMask.NameToLayer("attackCollision");
			Spikeball.weakLayer = LayerMask.NameToLayer("weakCollision");
		}
		pup.Listen("bomb", hurtByBomb);
	}

	private void hurtByBomb()
	{
		if (pup.visible)
		{
			isHurtByBomb = true;
			pup.SuspendTweens();
			// Suspends tweens and drops pending waits so the interrupted sequence cannot resume;
			// only disappear is scheduled.
			pup.CancelWaitToDo();
			pup.WaitToDo(disappear, 80);
		}
	}

	public override void init2 ()
	{
		vX = 0;
		base.init2 ();
		// A random phase for the vertical bob in update.
		reference = Random.value;
		appear();
		gameObject.layer = Spikeball.weakLayer;
	}

	private void placeProjs()
	{
		isHurtByBomb = false;
		int temp = numProjectiles;
		float currentAngle = 0;
		float distance = 70;
		projectileContainer.localScale = new Vector3(1,1,1);
		while (temp-->0)
		{
			WizardProjectile projectile = projs[temp];
			projectile.transform.parent = projectileContainer;
			// Orbs sit on a circle of radius 70, starting at the top, 2π/numProjectiles apart,
			// which is 72° for 5 orbs.
			Vector3 pos = new Vector3(Mathf.Sin(currentAngle)*distance, Mathf.Cos(currentAngle)*distance, -10);
			currentAngle += 3.14159f/numProjectiles*2;
			projectile.appear();
			projectile.transform.localPosition = pos;
		}
		projectileContainer.rotation = Quaternion.Euler(Vector3.zero);
		// The ring grows from scale 0 while adding 720°. timeVulnerable/60 is integer division, so
		// 120 gives 2.
		projectileContainer.localScale = new Vector3(0,0,1);
		TweenParms parms = new TweenParms();
		parms.Ease(EaseType.EaseOutCubic);
		parms.Prop("localScale", new Vector3(1,1,1));
		parms.Prop("rotation", new Vector3(0, 0, 720), true);
		parms.OnComplete(makePopProjs);
		pup.Tween(projectileContainer.transform, timeVulnerable/60, parms, "tweenRot");
	}

	private void makePopProjs()
	{
		int temp = numProjectiles;
		// For 5 orbs, each arms at 12, 9, 6, 3 and 0, and beginHurt follows at 15.
		pup.WaitToDo(beginHurt, numProjectiles*3, "mainProgression");
		while (temp-->0)
		{
			pup.WaitToDo(projs[temp].showHurt, temp*3);
		}
	}

	private void beginHurt()
	{
		if (!isHurtByBomb)
		{
			foreach (WizardProjectile projectile in projs)
				projectile.hurts = true;
		}
		// The wizard sits on the attack layer while the armed ring turns.
		gameObject.layer = Spikeball.attackLayer;
		TweenParms parms = new TweenParms();
		parms.Ease(EaseType.EaseInOutCubic);
		// Half the time the ring turns a full 360°; otherwise 540° for wizardLv1 and 450° for
		// other levels.
		if (Random.value > 0.5f)
			parms.Prop("rotation", new Vector3(0, 0, 360), true);
		else
		{
			if (myExplosion == "wizardLv1")
				parms.Prop("rotation", new Vector3(0, 0, 540), true);
			else
				parms.Prop("rotation", new Vector3(0, 0, 450), true);
		}
		parms.OnComplete(onFinishMove);
		pup.Tween(projectileContainer.transform, timeTurning / 60, parms, "tweenRot");
	}

	private void onFinishMove(TweenEvent p_callbackData)
	{
		// The balls are fired after a pause of timeBeforeShooting; releaseThem then queues the
		// disappear wait.
		pup.WaitToDo(releaseThem, timeBeforeShooting, "mainProgression");
	}

	private void releaseThem()
	{
		if (!isHurtByBomb)
		{
			foreach (WizardProjectile projectile in projs)
				projectile.shoot(projectileSpeed);
		}
		AudioController.Play("magic_balls");
		pup.WaitToDo(disappear, timeAfterShooting, "mainProgression");
		gameObject.layer = Spikeball.weakLayer;

	}


	private void createProjs()
	{
		int i = numProjectiles;
		projs = new WizardProjectile[i];
		while (i-->0)
		{
			var go = Instantiate(projClass) as GameObject;
			projs[i] = go.GetComponent<WizardProjectile>();
		}
	}

	public override bool getHurt(float dmg, string hurtType = "player")
	{
		// Bomb damage drops the wizard to the weak layer before base damage applies.
		if (hurtType == "bomb")
			gameObject.layer = Spikeball.weakLayer;
		return base.getHurt (dmg, hurtType);
	}

	public override void update () {
		Vector3 pos = myTrans.position;
		// Moves by sin(reference)*0.4 per update, and one full bob takes about 314 updates.
		pos.y += Mathf.Sin(reference) * 0.4f;
		reference += 0.02f;
		myTrans.position = pos;
		checkTouched();
	}

	private void appear()
	{
		AudioController.Play("wizard_appears");
		isHurtByBomb = false;
		// Picks x inside the center band inset by 90 and y between -650 and -350, keeping z.
		Vector3 pos = new Vector3(Random.Range(centerMinX + 90, centerMaxX - 90), Random.Range(-350, -650), myTrans.position.z);
		transform.position = pos;
		GameObject boom = Pooled.instantiate("boucane");
		pos = myTrans.position;
		pos.z -= 20;
		boom.transform.position = pos;
		activate();
	}

	private void activate()
	{
		pup.visible = true;
		collider.enabled = true;
		placeProjs();
	}

	private void disappear()
	{
		AudioController.Play("wizard_disappears");
		GameObject r = Pooled.instantiate("boucane");
		Vector3 pos = myTrans.position;
		pos.z += 20;
		r.transform.position = pos;
		// Hides after a delay of 2, while stopCasting runs right away.
		pup.WaitToDo(deactivate, 2);
		stopCasting();
	}

	private void deactivate()
	{
		pup.visible = false;
		collider.enabled = false;
		if (isHurtByBomb)
		{
			// After a bomb the return delay is timeDisappeared ±60. For the default of 100 that is
			// about 40 to 160.
			pup.WaitToDo(appear, timeDisappeared + (int)(Random.value*120) - 60, "mainProgression");
		}
		else 
			pup.WaitToDo(appear, timeDisappeared, "mainProgression");
	}

	internal override bool onAttackColTouched (MainChar mainChar)
	{
		// Any contact calls touchEnem, whatever the player's vertical direction.
		mainChar.touchEnem(this);
		return base.onAttackColTouched (mainChar);
	}
}
