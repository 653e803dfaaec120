// Stand-in of the Unity engine: Component, Behaviour, MonoBehaviour.

namespace UnityEngine {

	public class Component : Object {
		internal GameObject go;
		internal bool awoken, started;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public Renderer renderer { get { return go.GetComponent<Renderer>(); } }
		public Collider collider { get { return go.GetComponent<Collider>(); } }
		public AudioSource audio { get { return go.GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return go.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return go.GetComponentsInChildren<T>(); }

		public void SendMessage(string methodName) { go.SendMessage(methodName); }
		public void SendMessage(string methodName, SendMessageOptions options) { go.SendMessage(methodName, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { go.SendMessage(methodName, value, options); }
	}

	public class Behaviour : Component {
		bool _enabled = true;
		public bool enabled { get { return _enabled; } set { _enabled = value; } }
	}

	// Messages (Awake, Start, Update, LateUpdate, OnDestroy, OnTriggerEnter, OnMouse*, SendMessage) reach
	// MonoBehaviours only, found by name on any access level; see Host.
	public class MonoBehaviour : Behaviour {
	}
}
