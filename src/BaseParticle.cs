using UnityEngine;

/// <summary>
/// particleCam must be assigned before any particle's Start runs, because it sets the culling
/// bounds.
/// </summary>
public class BaseParticle : MonoBehaviour {
	
	public static Camera particleCam;
	
	protected Transform par;
	
	// Bounds for offscreen culling
	private float maxX;
	private float maxY;
	
	// Velocity variables
	public float vY;
	public float vX;
	public float vR;
	
	// Local transform
	protected Transform myTrans;

	
	// Use this for initialization
	void Start () {
		maxX = particleCam.pixelWidth + 30;
		maxY = particleCam.pixelHeight + 30;
		par = transform.parent;
		
		myTrans = transform;
	}
	
	// Update is called once per frame
	public virtual bool update () {
		myTrans.Translate(vX, vY, 0, par);
		myTrans.Rotate(0,0,vR);
		
		Vector3 position = particleCam.WorldToScreenPoint(myTrans.position);
		
		return position.x > -30 && position.x < maxX && position.y > -30 && position.y < maxY;
	}
}
