// Stand-in of 2D Toolkit (a 2D renderer): text meshes and fonts keep the state the scripts set; nothing is drawn.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour {
	// Set by the project's translator while it rewrites the text (not stock).
	public bool translating;

	[SerializeField] string _text = "";
	[SerializeField] Color _color = Color.white;
	[SerializeField] Vector3 _scale = Vector3.one;
	[SerializeField] tk2dFontData _font;
	[SerializeField] float spacing;

	public string text { get { return _text; } set { _text = value; } }
	public Color color { get { return _color; } set { _color = value; } }
	public Vector3 scale { get { return _scale; } set { _scale = value; } }
	public tk2dFontData font { get { return _font; } set { _font = value; } }
	public float Spacing { get { return spacing; } set { spacing = value; } }

	public void Commit(){
	}
}

public class tk2dFontData : MonoBehaviour {
}
