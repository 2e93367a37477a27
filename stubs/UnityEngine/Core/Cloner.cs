// Part of the stand-in for the Unity engine (no Unity API of its own): Object.Instantiate's copy.
// A GameObject is copied with its children and components; the copies' fields get the original's
// serialized values (every field of the engine's own components), with references into the
// original pointed at the copies, as Unity's serializer does; then the copy wakes if active.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Cloner
	{
		private const int MaxNesting = 8;

		internal static Object Clone(Object original, Action<Transform> place)
		{
			var source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null) return original.CloneAsset();
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyHierarchy(source, map);
			copy.name = source.name + "(Clone)";
			copy.instance = true;
			foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
				if (pair.Key is Component c && !(c is Transform)) CopyFields(c, pair.Value, map, 0);
			place?.Invoke(copy.transform);
			EngineLoop.ActiveStateChanged(copy, false);
			return (Object)map[original];
		}

		private static GameObject CopyHierarchy(GameObject source, Dictionary<object, object> map)
		{
			var go = new GameObject(source.name) { tag = source.tag, layer = source.layer };
			go.activeSelfFlag = source.activeSelfFlag;
			go.blank = source.blank;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			go.transform.localScale = source.transform.localScale;
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				var copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.owner = go;
				copy.incidental = c.incidental;
				go.components.Add(copy);
				if (c is Behaviour behaviour) ((Behaviour)copy).enabledFlag = behaviour.enabledFlag;
				map[c] = copy;
			}
			foreach (Transform child in source.transform.children)
			{
				GameObject childCopy = CopyHierarchy(child.gameObject, map);
				childCopy.transform.parentTransform = go.transform;
				go.transform.children.Add(childCopy.transform);
			}
			return go;
		}

		private static void CopyFields(object source, object target, Dictionary<object, object> map, int nesting)
		{
			for (Type t = source.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
			{
				if (!SerializedFields.IsEngineType(t)) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(target, CopyValue(f.GetValue(source), map, nesting));
			}
			foreach (FieldInfo f in SerializedFields.Fields(source.GetType()))
				if (!SerializedFields.IsEngineType(f.DeclaringType)) f.SetValue(target, CopyValue(f.GetValue(source), map, nesting));
		}

		private static object CopyValue(object value, Dictionary<object, object> map, int nesting)
		{
			if (value == null || value is string || value.GetType().IsValueType) return value;
			object mapped;
			if (value is Object) return map.TryGetValue(value, out mapped) ? mapped : value;
			if (value is Array array)
			{
				var copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map, nesting), i);
				return copy;
			}
			Type type = value.GetType();
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value) list.Add(CopyValue(item, map, nesting));
				return list;
			}
			if (nesting >= MaxNesting || !SerializedFields.IsSerializableClass(type)) return value;
			if (map.TryGetValue(value, out mapped)) return mapped;
			object made = RuntimeHelpers.GetUninitializedObject(type);
			ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (ctor != null) made = ctor.Invoke(null);
			map[value] = made;
			CopyFields(value, made, map, nesting + 1);
			return made;
		}
	}
}
