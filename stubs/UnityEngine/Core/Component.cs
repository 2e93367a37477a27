// Stand-in for the Unity engine's API (UnityEngine.Component): a part attached to a GameObject;
// its lookups go to the GameObject.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;
		// Added only because another part needs it or a blank object was asked for it, not placed for a purpose of its own.
		internal bool incidental;
		// The script whose serialized field this placeholder was made for.
		internal MonoBehaviour placedFor;

		public GameObject gameObject { get { return owner; } }

		public Transform transform { get { return owner.transform; } }

		public override string name { get { return owner == null ? base.name : owner.name; } set { if (owner == null) base.name = value; else owner.name = value; } }

		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		public Component GetComponent(Type type) { return owner.GetComponent(type); }

		public T GetComponent<T>() { return owner.GetComponent<T>(); }

		public T[] GetComponents<T>() { return owner.GetComponents<T>(); }

		public Component GetComponentInChildren(Type type) { return owner.GetComponentInChildren(type); }

		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }

		public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return owner.GetComponentsInChildren(type, includeInactive); }

		public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }

		public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }

		public T GetComponentInParent<T>() { return owner.GetComponentInParent<T>(); }
	}
}
