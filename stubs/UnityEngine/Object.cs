// Stand-in of the Unity engine: the base object (null semantics of destroyed objects, Destroy, Instantiate).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		static int nextId;
		internal int id = ++nextId;
		internal bool destroyed;
		internal string _name = "";

		public string name {
			get { Component c = this as Component; return c != null ? (ReferenceEquals(c.go, null) ? "" : c.go._name) : _name; }
			set { Component c = this as Component; if(c != null) { if(!ReferenceEquals(c.go, null)) c.go._name = value; } else _name = value; }
		}
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		// A destroyed object equals null and converts to false, as in Unity.
		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator ==(Object x, Object y) {
			bool xn = IsNull(x), yn = IsNull(y);
			return xn || yn ? xn && yn : ReferenceEquals(x, y);
		}
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public static implicit operator bool(Object exists) { return !IsNull(exists); }
		public override bool Equals(object other) {
			if(other != null && !(other is Object)) return false;
			return this == (other as Object);
		}
		public override int GetHashCode() { return id; }

		public static void Destroy(Object obj) { Host.DestroyLater(obj); }
		public static void DestroyImmediate(Object obj) { Host.DestroyNow(obj); }
		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target is Component ? ((Component)target).go : target as GameObject;
			if(go) go.transform.root.go.keep = true;
		}

		// Clones a GameObject (or a component's GameObject) with its children and components; references
		// to objects inside the cloned hierarchy point to their clones. The clone is a root in the scene.
		public static Object Instantiate(Object original) {
			if(IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original is Component ? ((Component)original).go : original as GameObject;
			if(ReferenceEquals(src, null)) {
				Object o = (Object)original.MemberwiseClone();
				o.id = ++nextId;
				o._name = original.name + "(Clone)";
				return o;
			}
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject clone = CloneTree(src, null, map);
			clone._name = src._name + "(Clone)";
			clone.transform.localPosition = src.transform.position;
			clone.transform.localRotation = src.transform.rotation;
			foreach(var pair in map) {
				if(pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map, typeof(Component), 0);
			}
			Host.AwakeTree(clone);
			return map[original];
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map) {
			var dst = new GameObject(src._name);
			map[src] = dst;
			dst.activeFlag = src.activeFlag;
			dst.layer = src.layer;
			Transform st = src.transform, dt = dst.transform;
			map[st] = dt;
			if(parent != null) dt.Attach(parent);
			dt.localPosition = st.localPosition;
			dt.localRotation = st.localRotation;
			dt.localScale = st.localScale;
			foreach(Component c in src.components) {
				if(!(c is Transform)) map[c] = dst.AddRaw(c.GetType());
			}
			foreach(Transform child in st.children) CloneTree(child.go, dt, map);
			return dst;
		}

		// Copies the instance fields declared below 'stop' the way serialization would: the engine's own state,
		// and of the scripts' classes the public and [SerializeField] fields. Object references are remapped,
		// arrays/lists and [Serializable] classes of this assembly are copied deep, other reference types
		// (dictionaries, delegates...), private and [NonSerialized]/readonly fields keep the clone's own value.
		static void CopyFields(object src, object dst, Dictionary<Object, Object> map, Type stop, int depth) {
			for(Type t = src.GetType(); t != null && t != stop; t = t.BaseType) {
				foreach(FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					if(f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly || !Copyable(f.FieldType)
						|| !(f.IsPublic || f.IsDefined(typeof(SerializeField), false) || t.Namespace == "UnityEngine")) continue;
					f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
				}
			}
		}

		static bool Copyable(Type t) {
			if(t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
			if(t.IsArray) return t.GetArrayRank() == 1 && Copyable(t.GetElementType());
			if(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Copyable(t.GetGenericArguments()[0]);
			return t.IsClass && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly == typeof(Object).Assembly && !typeof(Delegate).IsAssignableFrom(t);
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, int depth) {
			if(v == null || v is string || v.GetType().IsValueType) return v;
			Object o = v as Object;
			if(!ReferenceEquals(o, null)) { Object m; return map.TryGetValue(o, out m) ? m : o; }
			if(depth > 7) return null;
			Array arr = v as Array;
			if(arr != null) {
				Array copy = Array.CreateInstance(arr.GetType().GetElementType(), arr.Length);
				for(int i = 0; i < arr.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map, depth + 1), i);
				return copy;
			}
			IList list = v as IList;
			object dst = Activator.CreateInstance(v.GetType(), true);
			if(list != null) {
				foreach(object e in list) ((IList)dst).Add(CopyValue(e, map, depth + 1));
			} else CopyFields(v, dst, map, typeof(object), depth + 1);
			return dst;
		}
	}
}
