using UnityEngine;

/// <summary>
/// Unity serializes this by field name, so renaming fields loses saved font data.
/// </summary>
[System.Serializable]
public class tk2dFontChar {
	public Vector3 p0, p1;

	public Vector3 uv0, uv1;
	
	public bool flipped;
	
	public Vector2[] gradientUv;
	
	public float advance; // advance over width
	
	public int channel; // --between 0 and 3.
	
}
