using UnityEngine;

/// <summary>
/// Points popup ("spdPopup", "comboPopup"): shows the value, then its timeline zooms it and pools
/// it at the end. Cash is shown with the gold sign "@".
/// </summary>
public class PtsClip : MonoBehaviour {

	public void init2(int value, bool isCash = false, bool withSign = true) {
		tk2dTextMesh text = GetComponentInChildren<tk2dTextMesh>();
		text.text = (isCash ? "@ " : "") + (withSign ? "+" : "") + value;
		text.Commit();
		GetComponent<Timeline>().Play(0);
	}
}
