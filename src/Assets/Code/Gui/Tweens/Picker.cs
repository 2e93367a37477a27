/*
 * Pickers resolve a value from a root GameObject: Pick swaps in ReplaceRoot when set, then calls
 * the subclass's DoPick. ObjectPicker returns either an assigned object, falling back to the root,
 * or the object reached by a slash-separated path whose segments match names, component type
 * names, all descendants or ancestors. Component names are looked up in a static cache built on
 * first use.
 */
namespace Assets.Code.Gui.Tweens
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

    using Assets.Code.View.Injectors;

    using global::Dallato;

	using UnityEngine;

	public static class ObjectPickerExtender
	{
		/// <summary>
		/// Adds one Reference picker per object, skipping null entries.
		/// </summary>
		public static void AddRange(
			this ICollection<ObjectPicker> collection, IEnumerable<GameObject> gameObjects)
		{
			foreach (GameObject item in gameObjects)
			{
				if (item != null)
				{
					collection.Add(new ObjectPicker(item));
				}
			}
		}
	}

	[Serializable]
	public class ObjectPicker : Picker<GameObject>
	{
		public enum PickMode
		{
			Reference = 0,
			Path = 1
		}

		[SerializeField]
		private PickMode mode = PickMode.Reference;
		[SerializeField]
		private GameObject referencedObject = null;
		[SerializeField]
		private string path = null;

		/// <summary>
		/// Maps a short type name to every Component type with that name, since names can repeat
		/// across namespaces.
		/// </summary>
		private static Dictionary<string, List<Type>> allComponentTypes = null;

		public ObjectPicker(GameObject referencedObject)
		{
			SetReferencedObject(referencedObject);
		}

		public ObjectPicker(string path)
		{
			SetPath(path);
		}

		public void SetReferencedObject(GameObject referencedObject)
		{
			this.referencedObject = referencedObject;
		}

		public void SetPath(string path)
		{
			this.mode = PickMode.Path;
			this.path = path;
		}

		protected override GameObject DoPick(GameObject root)
		{
			if (this.mode == PickMode.Reference)
			{
				// An unassigned reference makes the root itself the result.
				return this.referencedObject ?? root;
			}

			// A leading slash climbs to the top of the hierarchy; splitting "/A/B" yields "", "A",
			// "B", and the empty first segment keeps that top object.
			if (this.path.StartsWith("/"))
			{
				Transform parent = root.transform;
				while(parent.parent  != null)
				{
					parent = parent.parent;
				}

				root = parent.gameObject;
			}

			var gameObject = root;
			var paths = this.path.Split(new char[] { '/' });
			foreach (var path in paths)
			{
				gameObject = Pick(gameObject, path);
				if (gameObject == null)
				{
					return null;
				}
			}
			return gameObject != null ? gameObject : root;
		}

		/// <summary>
		/// Resolves one segment: "." or empty stays put, "!" searches all descendants, "#" searches
		/// ancestors, and "Name@Comp1@Comp2" requires that name and those component type names,
		/// e.g. "!Icon@Image" is any descendant named Icon with an Image.
		/// </summary>
		private GameObject Pick(GameObject root, string path)
		{
			if (path == "." || path == string.Empty)
			{
				return root;
			}

			var onlyChildren = true;
			bool onlyUpHierarchy = false;
			if (path.StartsWith("!"))
			{
				onlyChildren = false;
				path = path.Substring(1);
			}
			else if (path.StartsWith("#"))
			{
				onlyUpHierarchy = true;
				path = path.Substring(1);
			}
			var requiredName = this.GetRequiredName(path);
			var requiredComponents = this.GetRequiredComponents(path);
			
			if (onlyUpHierarchy)
			{
				// Starts at the parent, so root itself never matches; returns the nearest ancestor
				// that fits, or null.
				var parent = root.transform.parent;
				while (parent != null)
				{
					bool nameMatch = true, componentsMatch = true;
					if (!string.IsNullOrEmpty(requiredName) && parent.name != requiredName)
					{
						nameMatch = false;
					}

					if (!this.HasAllComponents(parent.gameObject, requiredComponents))
					{
						componentsMatch = false;
					}
					
					if (nameMatch && componentsMatch)
					{
						break;
					}
					parent = parent.parent;
				}
					

				return parent != null ? parent.gameObject : null;
			}
			else if (requiredComponents.Count > 0)
			{
				var objectsWithComponents = this.GetObjectsWithComponents(root, requiredComponents, onlyChildren);
				// The name is null when the segment starts with '@', so any object with the
				// components will do.
				if (requiredName != null)
				{
					return objectsWithComponents.FirstOrDefault(g => g.name == requiredName);
				}
				// Takes the first entry in HashSet order, which HashSet does not define.
				return objectsWithComponents.Count > 0 ? objectsWithComponents[0] : null;
			}
			else
			{
				// Without '!' Transform.Find checks direct children only; with it FindDeepChild
				// searches deeper.
				var gameObject = (onlyChildren ? root.transform.Find(requiredName) : FindDeepChild(root.transform, requiredName));
				return gameObject != null ? gameObject.gameObject : null;
			}
		}

		private string GetRequiredName(string path)
		{
			string requiredName = null;
			var requiredComponentIndex = path.IndexOf('@');
			if (requiredComponentIndex == -1)
			{
				requiredName = path;
			}
			else if (requiredComponentIndex > 0)
			{
				requiredName = path.Substring(0, requiredComponentIndex);
			}
			return requiredName;
		}

		/// <summary>
		/// "Btn@Image@Button" gives Image and Button; names no type has are kept and then never
		/// match.
		/// </summary>
		private List<string> GetRequiredComponents(string path)
		{
			var requiredComponents = new List<string>();
			var requiredComponentIndex = path.IndexOf('@');
			while(requiredComponentIndex != -1)
			{
				int nextIndex = path.IndexOf('@', requiredComponentIndex + 1); 
				string requiredComponent = null;
				if (nextIndex == -1)
				{
					requiredComponent = path.Substring(requiredComponentIndex + 1);
				}
				else
				{
					requiredComponent = path.Substring(requiredComponentIndex + 1, nextIndex - requiredComponentIndex - 1);
				}

				if (allComponentTypes == null)
				{
					CreateComponentTypesList();					
				}

				requiredComponents.Add(requiredComponent);
				requiredComponentIndex = nextIndex;
			}
			return requiredComponents;
		}

		private static void CreateComponentTypesList()
		{
			allComponentTypes = new Dictionary<string, List<Type>>();
			// Only these two assemblies are scanned, so components from any other assembly cannot
			// be named in a path.
			AddTypes(typeof(ObjectPicker).Assembly.GetTypes());
			AddTypes(typeof(GameObject).Assembly.GetTypes());
		}

		private static void AddTypes(Type[] allTypes)
		{
			Type componentType = typeof(Component);
			foreach (var type in allTypes)
			{
				if (!componentType.IsAssignableFrom(type))
				{
					continue;
				}
				List<Type> typeList = null;
				if(!allComponentTypes.TryGetValue(type.Name, out typeList))
				{
					typeList = new List<Type>();
					allComponentTypes.Add(type.Name, typeList);
				}
				typeList.Add(type);
			}
		}

		private List<GameObject> GetObjectsWithComponents(
			GameObject root,
			List<string> components,
			bool onlyChildren)
		{
			var results = new List<GameObject>();
			var gos = new HashSet<GameObject>();
			List<Type> typesByName = null;

			// The first name selects candidates via GetComponentsInChildren, including inactive
			// objects and root itself; the HashSet drops duplicates and the remaining names are
			// checked one by one.
			if (!allComponentTypes.TryGetValue(components[0], out typesByName))
			{
				return new List<GameObject>();
			}

			foreach (var type in typesByName)
			{
				foreach (var component in root.GetComponentsInChildren(type, true))
				{
					gos.Add(component.gameObject);
				}
			}

			foreach (var go in gos)
			{
				var allComponents = true;
				if (onlyChildren && go.transform.parent != root.transform)
				{
					// If it doesn't have root as parent it is not a direct child, so skip it.
					continue;
				}

				for (int i = 1; i < components.Count; i++)
				{
					if (!this.HasComponent(go, components[i]))
					{
						allComponents = false;
						break;
					}
				}
				if (allComponents)
				{
					results.Add(go);
				}
			}
			return results;
		}

		private bool HasAllComponents(GameObject gameObject, List<string> components)
		{
			foreach (var component in components)
			{
				if (!this.HasComponent(gameObject, component))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Any type sharing the short name counts; an unknown name gives false.
		/// </summary>
		private bool HasComponent(GameObject gameObject, string component)
		{
			List<Type> typesByName = null;
			if (!allComponentTypes.TryGetValue(component, out typesByName))
			{
				return false;
			}

			foreach (var type in typesByName)
			{
				if (gameObject.GetComponent(type) != null)
				{
					return true;
				}
			}
			return false;
		}
	
		/// <summary>
		/// Each level's direct children are checked before descending, so a grandchild under the
		/// first child wins over one under a later child.
		/// </summary>
		private static Transform FindDeepChild(Transform aParent, string aName)
		{
			Transform result = aParent.Find(aName);
			if (result != null)
				return result;
			foreach (Transform child in aParent)
			{
				result = FindDeepChild(child, aName);
				if (result != null)
					return result;
			}
			return null;
		}
	}

	[Serializable]
	public abstract class Picker<T>
	{
		[SerializeField]
		private GameObject replaceRoot;

			
		public GameObject ReplaceRoot
		{
			get
			{
				return this.replaceRoot;
			}

			set
			{
				this.replaceRoot = value;
			}
		}

		/// <summary>
		/// An assigned ReplaceRoot overrides the root passed in.
		/// </summary>
		public T Pick(GameObject root)
		{
			if (this.replaceRoot != null)
			{
				root = this.replaceRoot;
			}
			return this.DoPick(root);
		}

		protected abstract T DoPick(GameObject root);

	}
}
