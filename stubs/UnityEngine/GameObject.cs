// Stand-in of the Unity engine: GameObject (components, activation, Find, SendMessage).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool activeFlag = true;
		internal bool asset; // a template out of the scene (Resources): no messages, not found
		internal bool keep;  // DontDestroyOnLoad
		Transform _transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) {
			_name = name;
			Host.objects.Add(this);
			_transform = (Transform)AddRaw(typeof(Transform));
		}
		public GameObject(string name, params Type[] components) : this(name) {
			foreach(Type t in components) AddComponent(t);
		}

		public Transform transform { get { return _transform; } }
		public GameObject gameObject { get { return this; } }
		public int layer { get; set; }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public bool activeSelf { get { return activeFlag; } }
		public bool activeInHierarchy {
			get {
				if(destroyed || !activeFlag) return false;
				Transform p = _transform.parentRaw;
				return ReferenceEquals(p, null) ? !asset : p.go.activeInHierarchy;
			}
		}
		// Active ignoring the asset flag (templates answer GetComponentsInChildren as prefabs do).
		internal bool activeTree {
			get { Transform p = _transform.parentRaw; return activeFlag && (ReferenceEquals(p, null) || p.go.activeTree); }
		}
		/// <summary>
		/// Turning the object off only clears the flag here, so no OnDisable or other message
		/// reaches its behaviours, unlike Unity, which calls OnDisable on the enabled scripts of
		/// the object and its active children.
		/// </summary>
		public void SetActive(bool value) {
			activeFlag = value;
			if(value) Host.AwakeTree(this);
		}

		/// <summary>
		/// Only a whole-name match is found here, so a path such as "Parent/Child" finds nothing
		/// unless some object carries that exact name, unlike Unity, which also accepts a hierarchy
		/// path of that form.
		/// </summary>
		public static GameObject Find(string name) {
			for(int i = 0; i < Host.objects.Count; i++) {
				GameObject g = Host.objects[i];
				if(g._name == name && g.activeInHierarchy) return g;
			}
			return null;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(string className) {
			Type t = Host.FindType(className);
			if(t == null || !typeof(Component).IsAssignableFrom(t)) {
				Debug.LogError("AddComponent: script '" + className + "' not found");
				return null;
			}
			return AddComponent(t);
		}
		public Component AddComponent(Type componentType) {
			foreach(RequireComponent r in componentType.GetCustomAttributes(typeof(RequireComponent), true)) {
				if(r.requiredComponent != null && GetComponent(r.requiredComponent) == null) AddComponent(r.requiredComponent);
			}
			Component c = AddRaw(componentType);
			EmptyStrings(c);
			if(activeInHierarchy) Host.Awake(c);
			return c;
		}
		// As Unity's serializer gives them: a serialized string field (public or [SerializeField], not
		// [NonSerialized] or readonly) is "" rather than null.
		static void EmptyStrings(Component c) {
			for(Type t = c.GetType(); t != typeof(Component); t = t.BaseType) {
				foreach(FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					if(f.FieldType == typeof(string) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false))
						&& !f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly && f.GetValue(c) == null) f.SetValue(c, "");
				}
			}
		}
		internal Component AddRaw(Type t) {
			Component c = (Component)Activator.CreateInstance(t, true);
			c.go = this;
			components.Add(c);
			Host.components.Add(c);
			return c;
		}

		public Component GetComponent(Type type) {
			foreach(Component c in components) if(type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() where T : Component {
			var l = new List<T>();
			foreach(Component c in components) if(c is T) l.Add((T)c);
			return l.ToArray();
		}
		// Only active objects are searched, as Unity's default.
		public T GetComponentInChildren<T>() where T : Component {
			T[] all = GetComponentsInChildren<T>();
			return all.Length > 0 ? all[0] : null;
		}
		public T[] GetComponentsInChildren<T>() where T : Component {
			var l = new List<T>();
			if(activeTree) Collect(this, l);
			return l.ToArray();
		}
		static void Collect<T>(GameObject g, List<T> l) where T : Component {
			foreach(Component c in g.components) if(c is T) l.Add((T)c);
			foreach(Transform t in g._transform.children) if(t.go.activeFlag) Collect(t.go, l);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver, false); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options, false); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { SendMessage(methodName, value, options, true); }
		void SendMessage(string methodName, object value, SendMessageOptions options, bool hasValue) {
			if(!Host.Send(this, methodName, value, hasValue) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}
}
