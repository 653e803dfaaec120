using UnityEngine;

/// <summary>
/// The engine's part for the first scene, whose data is not in the source: the objects it holds,
/// with what the editor would have set on them. The game's own StubScript does the rest.
/// </summary>
public static class FirstScene
{
	public static void Build()
	{
		GameObject cam = new GameObject("Main Camera");
		cam.AddComponent<Camera>();

		GameObject movie = new GameObject("Movie");
		movie.AddComponent<MeshRenderer>().material.mainTexture = new MovieTexture();
		movie.AddComponent<AudioSource>();

		new GameObject("Clipped Sprite0");

		new GameObject("Stub").AddComponent<StubScript>().cam = cam;
	}
}
