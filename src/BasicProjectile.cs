/*
 * Pooled projectile that moves through the base entity and returns to the pool when it leaves a
 * band around the screen, when a bomb event fires, or when it is destroyed or returned. The floor
 * cutscene switches it to a falling update.
 */
using UnityEngine;

public class BasicProjectile : BasicSimpleEntity, IPoolable
{
	Pooled pool;
	public bool returning;
	
	public static float minX;
	public static float maxX;
	
	public MainChar myMaster;
	
	public override void init(){
		base.init();
		pup.Listen("enterFloorCutscene", retreatOnFloor);
		pup.Listen("bomb", hurtByBomb);
		pool = GetComponent<Pooled>();
		returning = false;
	}
	protected virtual void hurtByBomb(){
		similiDestroy();
	}
	protected virtual void similiDestroy(){
		BasicEnemy.layer.removeChild(transform);
		pool.pool();
	}
	
	public override void update(){
		base.update();
		Vector3 p = transform.position;
		// Only exits in the direction of travel count: above 50 while rising, below -820 while
		// falling, or 50 past the static x bounds.
		if(p.y > 50 && vY > 0 || (p.y < -820 && vY < 0)
			|| (p.x < minX - 50 && vX < 0) || (p.x > maxX + 50 && vX > 0)){
			similiDestroy();
			return;
		}
	}
	
	virtual protected void retreatOnFloor(){
		pup.SetUpdate(ffRetreat, "mainUpdate");
	}
	/// <summary>
	/// Accelerates downward by 1 each frame, then runs the normal update so the bounds check can
	/// pool it.
	/// </summary>
	virtual protected void ffRetreat(){
		vY --;
		update();
	}
	
	public void getReturned(MainChar player){
		similiDestroy();
		
	}
	
	public virtual void similiInit(){
		returning = false;
		myMaster = null;
		myTrans.localScale = Vector3.one;
	}
	
	internal virtual void destroy(){
		similiDestroy();
	}
}
