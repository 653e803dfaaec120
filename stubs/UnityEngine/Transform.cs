// Stand-in of the Unity engine: Transform (hierarchy and local/world position, rotation, scale).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Transform : Component, IEnumerable {
		Vector3 lp, ls = Vector3.one;
		Quaternion lr = Quaternion.identity;
		internal Transform parentRaw;
		internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get { return lp; } set { lp = value; } }
		public Quaternion localRotation { get { return lr; } set { lr = value; } }
		public Vector3 localScale { get { return ls; } set { ls = value; } }

		public Vector3 position {
			get { return parentRaw == null ? lp : parentRaw.TransformPoint(lp); }
			set { lp = parentRaw == null ? value : parentRaw.InverseTransformPoint(value); }
		}
		public Quaternion rotation {
			get { return parentRaw == null ? lr : parentRaw.rotation * lr; }
			set { lr = parentRaw == null ? value : Quaternion.Inverse(parentRaw.rotation) * value; }
		}
		public Vector3 lossyScale { get { return parentRaw == null ? ls : Vector3.Scale(parentRaw.lossyScale, ls); } }

		public Vector3 TransformPoint(Vector3 position) {
			Vector3 v = lp + lr * Vector3.Scale(ls, position);
			return parentRaw == null ? v : parentRaw.TransformPoint(v);
		}
		public Vector3 InverseTransformPoint(Vector3 position) {
			if(parentRaw != null) position = parentRaw.InverseTransformPoint(position);
			Vector3 v = Quaternion.Inverse(lr) * (position - lp);
			return new Vector3(Div(v.x, ls.x), Div(v.y, ls.y), Div(v.z, ls.z));
		}
		static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

		// Setting the parent keeps the world position, rotation and scale, as Unity does.
		public Transform parent {
			get { return parentRaw; }
			set {
				if(value == parentRaw) return;
				for(Transform t = value; t != null; t = t.parentRaw) {
					if(ReferenceEquals(t, this)) { Debug.LogError("Can't make a transform a child of itself or of its child"); return; }
				}
				Vector3 wp = position, ws = lossyScale;
				Quaternion wr = rotation;
				bool wasActive = go.activeInHierarchy;
				Attach(value);
				position = wp;
				rotation = wr;
				Vector3 ps = value == null ? Vector3.one : value.lossyScale;
				ls = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
				if(!wasActive) Host.AwakeTree(go);
			}
		}
		internal void Attach(Transform p) {
			if(parentRaw != null) parentRaw.children.Remove(this);
			parentRaw = ReferenceEquals(p, null) ? null : p;
			if(parentRaw != null) parentRaw.children.Add(this);
		}
		public Transform root { get { Transform t = this; while(t.parentRaw != null) t = t.parentRaw; return t; } }

		public void Translate(Vector3 translation) { position += rotation * translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Translate(Vector3 translation, Transform relativeTo) {
			position += relativeTo != null ? relativeTo.rotation * translation : translation;
		}
		public void Translate(float x, float y, float z, Transform relativeTo) { Translate(new Vector3(x, y, z), relativeTo); }

		public void Rotate(Vector3 eulerAngles) { lr = lr * Quaternion.Euler(eulerAngles); }
		public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(new Vector3(xAngle, yAngle, zAngle)); }
		public void RotateAround(Vector3 point, Vector3 axis, float angle) {
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		// Direct child by name, or a path of names joined by '/'.
		public Transform FindChild(string name) {
			Transform t = this;
			foreach(string part in name.Split('/')) {
				Transform found = null;
				foreach(Transform c in t.children) if(c.go._name == part) { found = c; break; }
				if(found == null) return null;
				t = found;
			}
			return t;
		}
		/// <summary>
		/// An index out of range throws the list's ArgumentOutOfRangeException here, where Unity
		/// throws a UnityException for a child out of bounds.
		/// </summary>
		public Transform GetChild(int index) { return children[index]; }
		public int childCount { get { return children.Count; } }
		public int GetChildCount() { return children.Count; }

		// Walks the children by index, as Unity's enumerator does.
		public IEnumerator GetEnumerator() { return new Children { t = this }; }
		class Children : IEnumerator {
			public Transform t;
			int i = -1;
			public bool MoveNext() { return ++i < t.children.Count; }
			public object Current { get { return t.children[i]; } }
			public void Reset() { i = -1; }
		}
	}
}
