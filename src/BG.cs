/*
 * Loads a background prefab from Resources by name suffix and keeps only the newest one as this
 * object's child. It tints the child sprites and the global background colour together.
 */
using UnityEngine;

public class BG : MonoBehaviour {
	public static string basePath = "bgs/bgSet";
	Transform currentBG;

	public void setBG(string name) {
		var go = Instantiate(Resources.Load(basePath + name)) as GameObject;
		var trans = go.transform;
		if (currentBG != null)
			Destroy(currentBG.gameObject);
		trans.parent = this.transform;
		trans.localPosition = new Vector3();
		currentBG = trans;

	}

	public void setColor(Color col) {
		var sprites = GetComponentsInChildren<tk2dSprite>();
		foreach (var spr in sprites) {
			spr.color = col;
		}
		GameHelper.bgColor.color = col;
	}
}
