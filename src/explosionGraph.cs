/*
 * A pooled explosion: init caches the animation and returns the object to its pool when the clip
 * completes, and similiInit replays the animation on reuse.
 */
using UnityEngine;

public class explosionGraph : MonoBehaviour, IPoolable{

	Pooled pool;
	tk2dAnimatedSprite anim;

	// Use this for initialization
	void Start () {
	}

	public void init(){
		anim = GetComponent<tk2dAnimatedSprite> ();
		anim.animationCompleteDelegate = finishExplosion;
		pool = GetComponent<Pooled> ();
	}

	void finishExplosion (tk2dAnimatedSprite sprite, int clipId) {
		pool.pool ();
	}

	public void similiInit(){
		anim.Play ();
	}
}
