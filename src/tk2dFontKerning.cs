using UnityEngine;

/// <summary>
/// Unity serializes this by field name, so renaming fields loses saved kerning.
/// </summary>
[System.Serializable]
public class tk2dFontKerning {
	public int c0, c1;
	public float amount; // amount is in world units * the font size.
}
