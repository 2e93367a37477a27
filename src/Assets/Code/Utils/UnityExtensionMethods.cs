/*
 * Extension helpers for Unity object hierarchies, and for LinkedList used as a stack whose top is
 * the last node.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Utils
{
	public static class UnityExtensionMethods
	{
		/// <summary>
		/// Sets the layer on the object and, depth-first, on every descendant. A null object is
		/// ignored.
		/// </summary>
		public static void SetLayerRecursively(this GameObject gameObject, int layerNumber)
		{
			if (gameObject == null)
			{
				return;
			}

			gameObject.layer = layerNumber;

			foreach (Transform childTransform in gameObject.transform)
			{
				if (childTransform != null)
				{
					SetLayerRecursively(childTransform.gameObject, layerNumber);
				}
			}
		}

		public static GameObject GetChildRecursively(this GameObject gameObject, string name)
		{
			// Searches depth-first, so a match anywhere under an earlier child wins over a direct
			// child that comes later. Returns null when nothing matches.
			foreach (Transform child in gameObject.transform)
			{
				if (child.gameObject.name == name)
				{
					return child.gameObject;
				}

				GameObject found = child.gameObject.GetChildRecursively(name);
				if (found != null)
				{
					return found;
				}
			}

			return null;
		}

		public static void ForEach<T>(this IEnumerable<T> enumerable, Action<T> action)
		{
			foreach (T item in enumerable)
			{
				action.Invoke(item);
			}
		}

		public static T Peek<T>(this LinkedList<T> list)
		{
			// Returns default(T) on an empty list instead of throwing, so an empty list can't be
			// told apart from a stored default value. Pop behaves the same way.
			return list.Count == 0 ? default(T) : list.Last.Value;
		}

		public static T Pop<T>(this LinkedList<T> list)
		{
			if (list.Count == 0)
				return default(T);
			T value = list.Last.Value;
			list.RemoveLast();
			return value;
		}
	}
}
