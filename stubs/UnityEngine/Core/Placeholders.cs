// Part of the stand-in for the Unity engine (no Unity API of its own): scenes and prefabs are not
// written, so what they would have set in a script's serialized fields is made blank, just before
// its Awake: a field that holds a prefab (its name says prefab, template or original) gets a blank
// prefab kept out of the scene; a component that is a part of the object is found on it or above
// it, or else is a blank child carrying that component; an asset is a blank one; a string is
// empty, a list or array is empty, and a [Serializable] value is made, as Unity's serializer makes them.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Placeholders
	{
		private const int MaxDepth = 12;
		private static int depth;

		internal static void Fill(MonoBehaviour script)
		{
			if (depth >= MaxDepth) return;
			depth++;
			try { FillFields(script, script, 0); }
			catch (Exception e) { Debug.LogException(e); }
			finally { depth--; }
		}

		private static void FillFields(object target, MonoBehaviour owner, int nesting)
		{
			foreach (FieldInfo field in SerializedFields.Fields(target.GetType()))
			{
				if (SerializedFields.IsEngineType(field.DeclaringType) || field.GetValue(target) != null) continue;
				object value = Make(field.FieldType, field.Name, owner, nesting);
				if (value != null) field.SetValue(target, value);
			}
		}

		private static object Make(Type type, string name, MonoBehaviour owner, int nesting)
		{
			if (type == typeof(string)) return "";
			if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
			if (typeof(Object).IsAssignableFrom(type))
			{
				string lower = name.ToLowerInvariant();
				bool prefab = lower.Contains("prefab") || lower.Contains("template") || lower.Contains("original");
				if (prefab) return Blank(type, name, true);
				if (typeof(Component).IsAssignableFrom(type) && type != typeof(Transform))
					for (Transform t = owner.transform; t != null; t = t.parentTransform)
						foreach (Component c in t.gameObject.components)
							if (type.IsInstanceOfType(c)) return c;
				return Blank(type, name, false, owner.transform);
			}
			if (SerializedFields.IsSerializableClass(type) && nesting < MaxDepth && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
			{
				object value = Activator.CreateInstance(type, true);
				FillFields(value, owner, nesting + 1);
				return value;
			}
			return null;
		}

		// A blank object of that type: a GameObject or component on a blank object (a prefab kept out
		// of the scene, or a child of parent), or a blank asset; null for an abstract type.
		internal static Object Blank(Type type, string name, bool prefab, Transform parent = null)
		{
			if (type.IsAbstract && type != typeof(Object)) return null;
			if (type == typeof(Object)) type = typeof(GameObject);
			if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				GameObject go = GameObject.Blank(name, prefab);
				if (parent != null)
				{
					go.layer = parent.gameObject.layer;
					go.transform.SetParent(parent, false);
				}
				if (type == typeof(GameObject)) return go;
				return type == typeof(Transform) ? go.transform : go.AddComponent(type);
			}
			ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			var asset = (Object)(ctor != null ? ctor.Invoke(null) : RuntimeHelpers.GetUninitializedObject(type));
			asset.name = name;
			return asset;
		}
	}
}
