using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Dallato
{
	public static class Util
	{
		/// <summary>
		/// The gesture handlers of an object, added on first use; its widget then gets a collider that follows its size,
		/// as a GestureMask gives it.
		/// </summary>
		public static GestureHandlers GetGestureHandlers(this GameObject gameObject)
		{
			GestureHandlers handlers = gameObject.GetComponent<GestureHandlers>();
			if (handlers == null)
			{
				handlers = gameObject.AddComponent<GestureHandlers>();
				Widget widget = gameObject.GetComponent<Widget>();
				if (widget != null && !widget.isColliderEnabled)
				{
					widget.isColliderEnabled = true;
					widget.isColliderAutoResizeEnabled = true;
					widget.Revalidate();
				}
			}
			return handlers;
		}

		/// <summary>
		/// A touch-down listener that handles the touch, so that nothing below gets it.
		/// </summary>
		public static bool ConsumeTouchDown(TouchDownInfo info)
		{
			return true;
		}

		/// <summary>
		/// Point of the bounds at the given pivot (0 to 1 on each axis, from the minimum corner).
		/// </summary>
		public static Vector2 GetPosition(Bounds bounds, Vector2 pivot)
		{
			return new Vector2(Mathf.Lerp(bounds.min.x, bounds.max.x, pivot.x), Mathf.Lerp(bounds.min.y, bounds.max.y, pivot.y));
		}

		public static void SetHierarchyStatic(Transform root, bool isStatic)
		{
			root.gameObject.isStatic = isStatic;
			for (int i = 0; i < root.childCount; i++)
			{
				SetHierarchyStatic(root.GetChild(i), isStatic);
			}
		}

		public static void SetShaderRecursive(GameObject root, Shader shader)
		{
			foreach (MaskedContent content in root.GetComponentsInChildren<MaskedContent>(true))
			{
				content.CurrentShader = shader;
			}
		}

		/// <summary>
		/// Names of the object and its parents from the top, joined by '/'.
		/// </summary>
		public static string GetFullPath(GameObject gameObject)
		{
			Transform parent = gameObject.transform.parent;
			return parent == null ? gameObject.name : GetFullPath(parent.gameObject) + "/" + gameObject.name;
		}
	}
}
