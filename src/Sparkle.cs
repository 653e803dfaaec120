/*
 * Pooled spark: spark sets color, size and velocity and plays a shrink tween, update moves it with
 * drag and gravity, and the tween's end rewinds it and returns it to the pool.
 */
using UnityEngine;
using Holoville.HOTween;

public class Sparkle : MonoBehaviour,IPoolable {
	
	private tk2dSprite sprite,sprite2;
	private Puppet pup;
	private Pooled pool;
	private Transform trans;
	private Tweener tween;

	private Vector3 speeds;

	public void init(){
		sprite = GetComponent<tk2dSprite>();
		sprite2 = transform.FindChild("Sparkle2").GetComponent<tk2dSprite>();
		pup = GetComponent<Puppet>();
		pool = GetComponent<Pooled>();
		trans = transform;

		sprite.scale = Vector3.one;
		sprite2.scale = Vector3.one;

		// Paused and not auto-killed so each reuse replays it; OnDestroy kills it.
		tween = Tween.to(sprite,0.33f,new TweenParms().Ease(EaseType.EaseInCubic).Prop("scale",Vector3.zero).OnComplete(similiDestroy).Pause().AutoKill(false),ActiveState.Play);
	}

	public void spark(Color col, Vector3 speeds, float lvl, float addedTime = 1)
	{
		speeds.y -= 3f;
		speeds.z = -0.00001f;
		this.speeds = speeds;
		// E.g. lvl 0 gives 0.5 and lvl 9 gives 1.0.
		var sc = (lvl/9f + 1f) * 0.5f;

		sprite2.scale = sprite.scale = new Vector3(sc,sc,1);
		sprite2.color = sprite.color = col;
		
		tween.timeScale = addedTime;

		tween.Play();

		pup.SetUpdate(update,"update");
	}

	private void update(){
		var pos = trans.localPosition;
		pos += speeds;
		trans.localPosition = pos;
		trans.Rotate(new Vector3(0,0,2));

		speeds *= 0.97f;
		speeds.y -= 0.4f;

		// Only sprite is tweened, so sprite2 copies its scale each frame.
		sprite2.scale = sprite.scale;
	}

	private void similiDestroy(){
		tween.Rewind();
		pool.pool();
	}
	
	private void OnDestroy(){
		if(tween!=null){
			tween.Kill();
		}
	}
	
	public void similiInit(){
		
	}
}
