/*
 * Scrolls a background panel downward at a parallax share of the global speed. Once the first
 * panel's top edge is more than 1100 pixels below the screen, it returns the panel to the pool or
 * destroys it. Floors without a pool start only on the "Launch" event.
 */
using UnityEngine;

public class Floor : BGPane
{
	private Pooled pool;
	
	protected override void onMainReady ()
	{
		cam = GameObject.Find("gameplayCam").GetComponent<Camera>();
		GameMaster.caller.Listen("Launch", onBeginLaunching);
	}
	void Awake() {
		pool = GetComponent<Pooled>();
	}
	void onBeginLaunching() {
		if(!pool)
			enabled = true;
	}
	

	void Update () {
		float speed = GameMaster.helper.globalSpeed * parallaxPercent * 0.5f;
		
		Vector3 panelMove = new Vector3(0, -speed, 0);
		transform.Translate(panelMove);
		
		Transform bgPanel = panels[0];
		Bounds bounds = bgPanel.renderer.bounds;
		Vector3 screenPos = cam.WorldToScreenPoint(bounds.max);
		if(screenPos.y < -1100) {
			if(pool) {
				// Other components get a chance to react before pooling, and having no receiver is
				// not an error.
				gameObject.SendMessage("pool2", SendMessageOptions.DontRequireReceiver);
				pool.pool();
				// Disabling the component stops Update while the object sits in the pool.
				enabled = false;
			}else {
				Destroy(gameObject);
			}
		}
	}
}
