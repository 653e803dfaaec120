/*
 * Gives an object a shadow: Start creates one from the shadow resource, makes it follow this
 * transform or its body child, and registers its update on the Puppet; visible toggles the shadow
 * renderer and disable also parks it far off.
 */
using UnityEngine;

public class ShadowCaster : MonoBehaviour {
	public Puppet pup;
	
	[SerializeField]
	private string graph = "shadow_round";

	[SerializeField]
	private float scaleXToAdd;

	public new bool visible{
		get{return shad.renderer.enabled;}
		set{shad.renderer.enabled = value;}
	}

	private Shadow shad;

	private void Start () {
		if(shad==null){
			shad = ((GameObject) Instantiate(Resources.Load("shadow"))).GetComponent<Shadow>();
		}
		
		shad.graph = graph;
		if(renderer!=null){
			shad.toFol = transform;
		}
		else{
			shad.toFol = transform.FindChild("body");
		}

		if(pup == null){
			pup = GetComponent<Puppet>();
		}

		shad.start();
		
		if(scaleXToAdd!=0){
			shad.GetComponent<tk2dSprite>().scale += new Vector3(scaleXToAdd,0,0);
		}

		start();
	}
	
	public void start(){
		if(shad==null){
			shad = ((GameObject) Instantiate(Resources.Load("shadow"))).GetComponent<Shadow>();
		}
		// The key carries the object's name, so each caster gets its own update entry.
		pup.SetUpdate(shad.update,"updateShadows"+name);
		visible = true;
	}

	internal void disable() {
		visible = false;
		shad.transform.position = new Vector3(-1000,-1000,-1000);
	}
}
