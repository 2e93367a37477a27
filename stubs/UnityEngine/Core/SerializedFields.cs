// Part of the stand-in for the Unity engine (no Unity API of its own): which fields Unity's
// serializer keeps (public or [SerializeField], of a type it can store), as Instantiate and the
// placeholders use them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class SerializedFields
	{
		private static readonly Dictionary<Type, List<FieldInfo>> serialized = new Dictionary<Type, List<FieldInfo>>();

		internal static bool IsEngineType(Type type) { return type.Assembly == typeof(Object).Assembly; }

		// The serialized fields that type and its bases below the engine's script classes declare.
		internal static List<FieldInfo> Fields(Type type)
		{
			List<FieldInfo> fields;
			if (serialized.TryGetValue(type, out fields)) return fields;
			fields = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && IsSerializable(f.FieldType, true))
						fields.Add(f);
			serialized[type] = fields;
			return fields;
		}

		private static bool IsSerializable(Type type, bool allowCollection)
		{
			if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type)) return true;
			if (type.IsArray) return allowCollection && type.GetArrayRank() == 1 && IsSerializable(type.GetElementType(), false);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return allowCollection && IsSerializable(type.GetGenericArguments()[0], false);
			if (type.IsValueType) return IsEngineType(type) || type.IsSerializable;
			return IsSerializableClass(type);
		}

		internal static bool IsSerializableClass(Type type)
		{
			return type.IsClass && !type.IsAbstract && type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(type)
				&& !typeof(Object).IsAssignableFrom(type) && !type.IsGenericType && !type.Assembly.GetName().Name.StartsWith("System");
		}
	}
}
