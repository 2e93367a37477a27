// Stand-in for the Unity engine's API (UnityEngine.GameObject): a named object in the scene holding
// components, with tag, layer and active state. A blank placeholder (made where a scene, prefab or
// asset is missing) hands out a blank component of any type asked of it (for an abstract type or an
// interface of the project's, the component class that the project provides whose name is nearest the
// object's name).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool prefab;
		internal bool blank;
		internal bool persistent;
		internal bool instance;
		private readonly Transform transformComponent;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			transformComponent = new Transform();
			transformComponent.owner = this;
			components.Add(transformComponent);
			EngineLoop.Register(this);
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type type in components) AddComponent(type);
		}

		internal static GameObject Blank(string name, bool prefab)
		{
			var go = new GameObject(name);
			go.prefab = prefab;
			go.blank = true;
			return go;
		}

		public Transform transform { get { return transformComponent; } }

		public GameObject gameObject { get { return this; } }

		public string tag { get; set; } = "Untagged";

		public int layer { get; set; }

		public bool isStatic { get; set; }

		public bool activeSelf { get { return activeSelfFlag; } }

		public bool activeInHierarchy { get { return ActiveChain && !transformComponent.root.gameObject.prefab; } }

		// Active itself and all its parents (a prefab's parts too, for the lookups).
		internal bool ActiveChain
		{
			get
			{
				if (destroyed) return false;
				for (Transform t = transformComponent; t != null; t = t.parentTransform)
					if (!t.gameObject.activeSelfFlag) return false;
				return true;
			}
		}

		public void SetActive(bool value)
		{
			if (activeSelfFlag == value) return;
			bool wasActive = activeInHierarchy;
			activeSelfFlag = value;
			EngineLoop.ActiveStateChanged(this, wasActive);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type needed in new[] { require.m_Type0, require.m_Type1 })
					if (needed != null && !needed.IsAbstract && GetComponent(needed) == null) AddComponent(needed).incidental = true;
			// A script with no parameterless constructor is made as Unity makes it: its constructors are not run.
			var component = (Component)(componentType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
				? Activator.CreateInstance(componentType, true) : RuntimeHelpers.GetUninitializedObject(componentType));
			component.owner = this;
			components.Add(component);
			if (activeInHierarchy) EngineLoop.Awaken(component);
			else if (blank && !transformComponent.root.gameObject.prefab && component is MonoBehaviour script) Placeholders.Fill(script);
			return component;
		}

		public Component GetComponent(Type type)
		{
			Component found = components.Find(type.IsInstanceOfType);
			if (found != null) return found;
			Type made = blank && (typeof(Component).IsAssignableFrom(type) || type.IsInterface) && !destroyed ? Placeholders.Concrete(type, name) : null;
			if (made == null) return null;
			found = AddComponent(made);
			found.incidental = true;
			return found;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component[] GetComponents(Type type) { return components.FindAll(type.IsInstanceOfType).ToArray(); }

		public T[] GetComponents<T>() { return Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c); }

		public Component GetComponentInChildren(Type type)
		{
			foreach (Component c in GetComponentsInChildren(type, false)) return c;
			return blank ? GetComponent(type) : null;
		}

		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			var found = new List<Component>();
			CollectInChildren(transformComponent, type, includeInactive, found);
			return found.ToArray();
		}

		private static void CollectInChildren(Transform t, Type type, bool includeInactive, List<Component> found)
		{
			if (!includeInactive && !t.gameObject.ActiveChain) return;
			found.AddRange(t.gameObject.GetComponents(type));
			foreach (Transform child in t.children.ToArray()) CollectInChildren(child, type, includeInactive, found);
		}

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c); }

		public T GetComponentInParent<T>()
		{
			for (Transform t = transformComponent; t != null; t = t.parentTransform)
			{
				if (!t.gameObject.ActiveChain) continue;
				foreach (Component c in t.gameObject.components)
					if (c is T found) return found;
			}
			return default(T);
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in EngineLoop.SceneObjects())
				if (go.activeInHierarchy && go.name == name) return go;
			return null;
		}

		// The tagged scene object; else the one carrying a component named as the tag (as the scene's
		// tags name them); else a blank object carrying the tag; none while a scene is unloaded.
		public static GameObject FindGameObjectWithTag(string tag)
		{
			if (EngineLoop.unloading) return null;
			GameObject byComponent = null;
			foreach (GameObject go in EngineLoop.SceneObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (go.tag == tag) return go;
				if (byComponent == null && go.components.Exists(c => c.GetType().Name == tag)) byComponent = go;
			}
			if (byComponent != null) return byComponent;
			GameObject made = Blank(tag, false);
			made.tag = tag;
			return made;
		}

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var go = new GameObject(type.ToString());
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>();
			return go;
		}
	}
}
