/*
 * A pooled animated effect: init hooks the clip-complete callback to return the object to its
 * pool, and each reuse restarts the animation, so init must run before similiInit.
 */
using UnityEngine;

public class FX : MonoBehaviour, IPoolable {
	private tk2dAnimatedSprite sprite;
	private Pooled pool;

	public void init() {
		sprite = GetComponent<tk2dAnimatedSprite>();
		pool = GetComponent<Pooled>();
		sprite.animationCompleteDelegate = new tk2dAnimatedSprite.AnimationCompleteDelegate(onCompletePool);
	}

	private void onCompletePool(tk2dAnimatedSprite sprite, int clipId) {
		pool.pool();
	}


	public void similiInit() {
		sprite.Play();
	}
}
