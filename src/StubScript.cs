/*
 * Splash sequence: after half a second it forces windowed 720p if needed, then plays the Movie
 * clip and its audio for six seconds. It then destroys the clip, loads UI additively and, after a
 * PuppetMaster wait, destroys the stub camera and starts Master in stub mode.
 */
using UnityEngine;
using System.Collections;

public class StubScript : MonoBehaviour {
	public GameObject cam;
	
	public static int readiness = 0;
	
	// Use this for initialization
	IEnumerator  Start () {
		
		yield return new WaitForSeconds(0.5f);
		
		if(!Screen.fullScreen)
			Screen.SetResolution(1280, 720, Screen.fullScreen);
		
		Screen.showCursor = false;
		MovieTexture tex = (MovieTexture) GameObject.Find("Movie").renderer.material.mainTexture;
		GameObject.Find("Movie").GetComponent<AudioSource>().Play();
		tex.Play();
		yield return new WaitForSeconds(6);
		start2();
	}
	
	private void start2()
	{
		GameObject.Destroy(GameObject.Find("Movie"));
		Application.LoadLevelAdditive("UI");
		GameObject.Find("Clipped Sprite0").transform.Translate(0,0,30);
		
		PuppetMaster.WaitToDo(delegate {
			GameObject.Destroy(cam);
			Master.start(true);
		},10,ActiveState.Generic);
	}
}
