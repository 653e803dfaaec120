// Stand-in of the Unity engine: Screen, Camera, Debug, colliders, renderers, materials, textures, audio,
// animation, layers and attributes. Bounds only for physics; the rest holds state.
using System;

namespace UnityEngine {

	public sealed class Screen {
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static bool fullScreen { get; set; }
		public static bool showCursor { get; set; } = true;
		public static void SetResolution(int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
		internal static void Reset() { SetResolution(1280, 720, false); showCursor = true; }
	}

	// Orthographic, one world unit a pixel, the screen's center at the camera's position; z is the
	// distance in front of the camera.
	public class Camera : Behaviour {
		public float pixelWidth { get { return Screen.width; } }
		public float pixelHeight { get { return Screen.height; } }
		public Vector3 ScreenToWorldPoint(Vector3 position) {
			Vector3 c = transform.position;
			return new Vector3(c.x + position.x - Screen.width / 2f, c.y + position.y - Screen.height / 2f, c.z + position.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 c = transform.position;
			return new Vector3(position.x - c.x + Screen.width / 2f, position.y - c.y + Screen.height / 2f, position.z - c.z);
		}
	}

	public sealed class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
		public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }
	}

	public class Collider : Component {
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		// World-space bounds from the transform's position and lossyScale (rotation ignored).
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
		internal static Bounds World(Transform t, Vector3 center, Vector3 extents) {
			Vector3 s = t.lossyScale;
			return new Bounds(t.TransformPoint(center), new Vector3(Math.Abs(extents.x * s.x), Math.Abs(extents.y * s.y), Math.Abs(extents.z * s.z)) * 2);
		}
	}

	public class BoxCollider : Collider {
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		public Vector3 extents { get { return size * 0.5f; } set { size = value * 2; } }
		public override Bounds bounds { get { return World(transform, center, extents); } }
	}

	public class SphereCollider : Collider {
		public float radius { get; set; } = 0.5f;
		public override Bounds bounds {
			get {
				Vector3 s = transform.lossyScale;
				float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
				return new Bounds(transform.position, new Vector3(r, r, r) * 2);
			}
		}
	}

	public class Renderer : Component {
		Material _material;
		public bool enabled { get; set; } = true;
		public Material material { get { return _material ?? (_material = new Material()); } }
		// No mesh is built here: the bounds are a point at the object's position.
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class MeshRenderer : Renderer {
	}

	public class Material : Object {
		public Texture mainTexture { get; set; }
	}

	public class Texture : Object {
	}

	// Nothing is played: duration 0.
	public class MovieTexture : Texture {
		public bool isPlaying { get; private set; }
		public float duration { get { return 0; } }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class AudioSource : Behaviour {
		public float pitch { get; set; } = 1;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	// Holds no clips, so Play answers false as Unity does for a missing clip.
	public class Animation : Behaviour {
		public bool Play(string animation) { return false; }
	}

	public struct LayerMask {
		static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "", "", "", "attackCollision", "weakCollision" };
		public static int NameToLayer(string layerName) { return string.IsNullOrEmpty(layerName) ? -1 : Array.IndexOf(names, layerName); }
		public static string LayerToName(int layer) { return layer >= 0 && layer < names.Length ? names[layer] : ""; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		public Type requiredComponent;
		public RequireComponent(Type requiredComponent) { this.requiredComponent = requiredComponent; }
	}
}

namespace UnityEngine.SocialPlatforms {
	// Imported by scripts; nothing from it is used.
	internal class Placeholder { }
}
