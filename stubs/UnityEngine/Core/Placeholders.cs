// Part of the stand-in for the Unity engine (no Unity API of its own): scenes and prefabs are not
// written, so what they would have set in a script's serialized fields is made blank, just before
// its Awake: a field that holds a prefab (its name says prefab, template or original, not only in its type's) gets a blank
// prefab kept out of the scene; a component that is a part of the object is found on it or above it
// (where it is placed for a purpose of its own; on the object itself, one that another part needs
// only for a field named after its type, as a script's widget), or is the part of that type that a
// script of an unrelated class in the same instance was given, where few scripts name that type (one
// object that the prefab places once, not one of a list's, as a tab button names its panel), or else
// is a blank child carrying that component; an asset is a blank one; a string is empty, and a
// [Serializable] value is made, as Unity's serializer makes them (without running a constructor where
// it has none of no arguments). A field of an abstract type of the project's gets the subclass that
// the project provides whose name is nearest the field's. An array or list holds every value of an
// enum; one entry for each value of the enum that its [Serializable] entries are keyed by (its object
// that of the script's part named nearest the value, as a tab's panel); as many blank parts as
// EngineLoop.PartCount says (the start, where the code cannot say how many a prefab places); else the
// parts of its type that the instance's other scripts name, where few scripts name that type. A table
// (a list of an enum's values beside a list of objects) holds an object for each key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	internal static class Placeholders
	{
		private const int MaxDepth = 12;
		private const int FewNamers = 3;
		private static int depth;
		private static readonly Dictionary<Type, Type[]> subclasses = new Dictionary<Type, Type[]>();
		private static Dictionary<Type, int> namers;

		internal static void Fill(MonoBehaviour script)
		{
			if (depth >= MaxDepth) return;
			depth++;
			try { FillFields(script, script, 0); }
			catch (Exception e) { Debug.LogException(e); }
			finally { depth--; }
		}

		private static void FillFields(object target, MonoBehaviour owner, int nesting, string name = "")
		{
			foreach (FieldInfo field in SerializedFields.Fields(target.GetType()))
			{
				object current = field.GetValue(target);
				if (SerializedFields.IsEngineType(field.DeclaringType) || current != null && !(current is IList none && none.Count == 0)) continue;
				object value = Make(field.FieldType, field.Name, owner, nesting);
				if (value != null && field.GetValue(target) == current && (current == null || ((IList)value).Count > 0)) field.SetValue(target, value);
			}
			if (!(target is MonoBehaviour)) FillTable(target, name, owner);
		}

		// A table (a list of an enum's values beside an empty list of objects) holds an object for each key: a part
		// named after it, a blank prefab where the table's name says prefab, or a blank asset.
		private static void FillTable(object table, string name, MonoBehaviour owner)
		{
			List<FieldInfo> lists = SerializedFields.Fields(table.GetType()).Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)).ToList();
			FieldInfo keys = lists.FirstOrDefault(f => f.FieldType.GetGenericArguments()[0].IsEnum);
			FieldInfo values = lists.FirstOrDefault(f => typeof(Object).IsAssignableFrom(f.FieldType.GetGenericArguments()[0]));
			if (keys == null || values == null || !(keys.GetValue(table) is IList keyList) || !(values.GetValue(table) is IList valueList) || valueList.Count > 0) return;
			Type type = values.FieldType.GetGenericArguments()[0];
			foreach (object key in keyList)
				valueList.Add(NamesPrefab(name) ? Blank(Concrete(type, key.ToString()), key.ToString(), true)
					: typeof(Component).IsAssignableFrom(type) ? Part(Concrete(type, key.ToString()), key.ToString(), owner, owner.transform, false)
					: Blank(type, key.ToString(), false, type == typeof(GameObject) ? owner.transform : null));
		}

		private static object Make(Type type, string name, MonoBehaviour owner, int nesting)
		{
			if (type == typeof(string)) return "";
			if (type.IsArray)
			{
				IList entries = Entries(type.GetElementType(), name, owner, nesting);
				Array array = Array.CreateInstance(type.GetElementType(), entries.Count);
				entries.CopyTo(array, 0);
				return array;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(type);
				foreach (object entry in Entries(type.GetGenericArguments()[0], name, owner, nesting)) list.Add(entry);
				return list;
			}
			if (typeof(Object).IsAssignableFrom(type))
			{
				Type made = Concrete(type, name);
				if (made == null) return null;
				if (NamesPrefab(name, type)) return Blank(made, name, true);
				if (typeof(Component).IsAssignableFrom(type) && type != typeof(Transform))
				{
					for (Transform t = owner.transform; t != null; t = t.parentTransform)
						foreach (Component c in t.gameObject.components)
							if (type.IsInstanceOfType(c) && (!c.incidental || t == owner.transform && name.EndsWith(type.Name, StringComparison.OrdinalIgnoreCase))) return c;
					return Part(made, name, owner, owner.transform);
				}
				return Blank(made, name, false, owner.transform);
			}
			if (SerializedFields.IsSerializableClass(type) && nesting < MaxDepth)
			{
				ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				object value = ctor != null ? ctor.Invoke(null) : RuntimeHelpers.GetUninitializedObject(type);
				FillFields(value, owner, nesting + 1, name);
				return value;
			}
			return null;
		}

		// Whether a field's name says it holds a prefab in words of its own, not in the words of its type's name that it
		// ends with (a field named after its type PrefabContent holds that part, which holds an instance).
		private static bool NamesPrefab(string name, Type type = null)
		{
			string[] words = Words(name), typeWords = Words(type == null ? "" : type.Name);
			int own = words.Length;
			for (int i = typeWords.Length - 1; i >= 0 && own > 0 && words[own - 1] == typeWords[i]; i--) own--;
			string lower = string.Concat(words.Take(own));
			return lower.Contains("prefab") || lower.Contains("template") || lower.Contains("original");
		}

		// A [Serializable] value with a constructor of no arguments, which an entry of a list is made with.
		private static bool Makeable(Type type, int nesting)
		{
			return SerializedFields.IsSerializableClass(type) && nesting < MaxDepth && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
		}

		// A part of that type placed for a field of owner: the one another script of the instance was given (where the
		// part is placed once, not one of a list's), or a blank child of parent.
		private static Component Part(Type type, string name, MonoBehaviour owner, Transform parent, bool once = true)
		{
			if (type == null) return null;
			if (once && Namers(type) <= FewNamers)
				foreach (Component c in Instance(owner.transform).gameObject.GetComponentsInChildren(type, true))
					if (c.GetType() == type && c.placedFor != null && !c.placedFor.GetType().IsInstanceOfType(owner) && !owner.GetType().IsInstanceOfType(c.placedFor) && !Holds(owner, c) && !Lists(c.placedFor, c)) return c;
			var part = (Component)Blank(type, name, false, parent);
			part.placedFor = owner;
			return part;
		}

		private static bool Holds(MonoBehaviour script, Component part)
		{
			return SerializedFields.Fields(script.GetType()).Exists(f => ReferenceEquals(f.GetValue(script), part));
		}

		// Whether the part is an entry of one of the script's arrays or lists (one of many, not placed once).
		private static bool Lists(MonoBehaviour script, Component part)
		{
			return SerializedFields.Fields(script.GetType()).Exists(f => f.GetValue(script) is IList list && list.Contains(part));
		}

		// The entries of an array or list field, as the rules at the top say.
		private static IList Entries(Type element, string name, MonoBehaviour owner, int nesting)
		{
			var entries = new List<object>();
			if (element.IsEnum) entries.AddRange(Enum.GetValues(element).Cast<object>());
			else if (Makeable(element, nesting))
			{
				FieldInfo key = SerializedFields.Fields(element).FirstOrDefault(f => f.FieldType.IsEnum);
				if (key != null)
					foreach (object value in Enum.GetValues(key.FieldType))
					{
						object entry = Activator.CreateInstance(element, true);
						key.SetValue(entry, value);
						FieldInfo[] objects = SerializedFields.Fields(element).Where(f => f.FieldType == typeof(GameObject)).ToArray();
						FieldInfo panel = objects.Length == 0 ? null : Nearest(value.ToString(), SerializedFields.Fields(owner.GetType()).Where(f => typeof(Component).IsAssignableFrom(f.FieldType)), f => f.Name, true);
						if (panel != null && panel.GetValue(owner) == null) panel.SetValue(owner, Make(panel.FieldType, panel.Name, owner, 0));
						foreach (FieldInfo field in panel == null ? new FieldInfo[0] : objects) field.SetValue(entry, (panel.GetValue(owner) as Component)?.gameObject);
						FillFields(entry, owner, nesting + 1);
						entries.Add(entry);
					}
			}
			int count = entries.Count > 0 || !(typeof(Component).IsAssignableFrom(element) || element == typeof(GameObject)) || EngineLoop.PartCount == null ? 0 : EngineLoop.PartCount(owner.GetType(), name);
			for (int i = 0; i < count; i++)
				entries.Add(element == typeof(GameObject) ? Blank(element, name + i, false, owner.transform) : Part(Concrete(element, name), name + i, owner, owner.transform, false));
			if (entries.Count == 0 && typeof(Component).IsAssignableFrom(element) && Namers(element) <= FewNamers)
			{
				foreach (MonoBehaviour script in Instance(owner.transform).gameObject.GetComponentsInChildren(typeof(MonoBehaviour), true))
					if (script != owner)
						foreach (FieldInfo field in SerializedFields.Fields(script.GetType()))
							if (element.IsAssignableFrom(field.FieldType))
							{
								if (field.GetValue(script) == null) field.SetValue(script, Make(field.FieldType, field.Name, script, 0));
								object part = field.GetValue(script);
								if (part != null && !entries.Contains(part)) entries.Add(part);
							}
			}
			return entries;
		}

		// The object that an Instantiate made (or the scene's root) that t is a part of.
		private static Transform Instance(Transform t)
		{
			while (t.parentTransform != null && !t.gameObject.instance) t = t.parentTransform;
			return t;
		}

		// The type itself; for an abstract type or interface of the project's, the component class it provides whose name shares the most words with name.
		internal static Type Concrete(Type type, string name)
		{
			if (!type.IsAbstract) return type;
			if (SerializedFields.IsEngineType(type)) return null;
			Type[] candidates;
			if (!subclasses.TryGetValue(type, out candidates))
				subclasses[type] = candidates = ProjectTypes().Where(t => type.IsAssignableFrom(t) && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters)
					.OrderBy(t => t.FullName).ToArray();
			return Nearest(name, candidates, t => t.Name, false);
		}

		// The candidate whose name shares the most words with name (then the one of fewest words, then the one with a word
		// that begins as one of name's, as Circle for Circular); with shared, only one that shares a word.
		private static T Nearest<T>(string name, IEnumerable<T> candidates, Func<T, string> nameOf, bool shared)
		{
			string[] words = Words(name);
			return candidates.Select(c => new { c, shares = Words(nameOf(c)).Count(words.Contains), length = Words(nameOf(c)).Length,
					stem = Words(nameOf(c)).SelectMany(w => words.Select(n => Enumerable.Range(0, Math.Min(w.Length, n.Length)).TakeWhile(i => w[i] == n[i]).Count())).DefaultIfEmpty().Max() })
				.Where(c => !shared || c.shares > 0).OrderByDescending(c => c.shares).ThenBy(c => c.length).ThenByDescending(c => c.stem).Select(c => c.c).FirstOrDefault();
		}

		// The words of a name in camel case, lower case and singular.
		private static string[] Words(string name)
		{
			return Regex.Matches(name, "[A-Z]?[a-z]+|[A-Z]+(?![a-z])|[0-9]+").Cast<Match>().Select(m => m.Value.ToLowerInvariant())
				.Select(w => w.Length > 3 && w.EndsWith("s") ? w.Substring(0, w.Length - 1) : w).ToArray();
		}

		private static IEnumerable<Type> ProjectTypes()
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				string assemblyName = assembly.GetName().Name;
				if (assembly.IsDynamic || assembly == typeof(Object).Assembly || assemblyName.StartsWith("System") || assemblyName.StartsWith("Microsoft") || assemblyName == "mscorlib" || assemblyName == "netstandard") continue;
				Type[] types;
				try { types = assembly.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (Type t in types) yield return t;
			}
		}

		// How many of the project's script classes name that component type in a serialized field of their own (not an array).
		private static int Namers(Type type)
		{
			if (namers == null)
			{
				namers = new Dictionary<Type, int>();
				foreach (Type script in ProjectTypes().Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.ContainsGenericParameters))
					foreach (Type named in SerializedFields.Fields(script).Where(f => f.DeclaringType == script && !f.FieldType.IsArray).Select(f => f.FieldType).Distinct())
						namers[named] = namers.TryGetValue(named, out int n) ? n + 1 : 1;
			}
			return namers.TryGetValue(type, out int count) ? count : 0;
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
