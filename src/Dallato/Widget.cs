using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Rectangular box of a UI element: size, pivot and colour. Revalidate places the volume around the pivot,
	/// derives the colour from the parent widget, fits the collider that gestures hit to the volume and lets the
	/// contents of the object update themselves.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Widget")]
	public class Widget : MonoBehaviour
	{
		public Vector3 pivot = new Vector3(0.5f, 0.5f, 0.5f);
		public Color color = Color.white;
		public Volume volume = new Volume();
		public bool isColliderEnabled;
		public bool isColliderAutoResizeEnabled;
		public bool suppressRevalidate;

		[System.NonSerialized] public Color derivedColor = Color.white;
		[System.NonSerialized] public bool isInitialized;
		[System.NonSerialized] public bool hasChanged;

		private Vector3? lastPivot;

		/// <summary>
		/// Pivot at the last revalidation.
		/// </summary>
		protected Vector3 LastPivot
		{
			get { return lastPivot ?? pivot; }
		}

		public float Width
		{
			get { return volume.Width; }
			set { volume.Width = value; }
		}

		public float Height
		{
			get { return volume.Height; }
			set { volume.Height = value; }
		}

		public float Depth
		{
			get { return volume.Depth; }
			set { volume.Depth = value; }
		}

		public Color Color
		{
			get { return color; }
			set
			{
				color = value;
				Revalidate();
			}
		}

		public Vector3 Pivot
		{
			get { return pivot; }
			set
			{
				pivot = value;
				Revalidate();
			}
		}

		protected virtual void Awake()
		{
			Revalidate();
		}

		public virtual void UpdateVolume()
		{
			Widget parentWidget = transform.parent != null ? transform.parent.GetComponent<Widget>() : null;
			derivedColor = parentWidget != null ? color * parentWidget.derivedColor : color;

			volume.X = -volume.Width * pivot.x;
			volume.Y = -volume.Height * pivot.y;
			volume.Z = -volume.Depth * pivot.z;
		}

		public void Revalidate()
		{
			if (!suppressRevalidate)
			{
				ForceRevalidate();
			}
		}

		public void ForceRevalidate()
		{
			UpdateVolume();
			lastPivot = pivot;
			isInitialized = true;

			if (isColliderEnabled)
			{
				BoxCollider box = GetComponent<BoxCollider>();
				if (box == null)
				{
					box = gameObject.AddComponent<BoxCollider>();
				}
				if (isColliderAutoResizeEnabled)
				{
					box.center = volume.Center;
					box.size = volume.Size;
				}
			}

			foreach (Content content in GetComponents<Content>())
			{
				content.UpdateContent(this);
			}
			hasChanged = false;
		}

		/// <summary>
		/// Revalidates this widget, then every widget below it, parents before children.
		/// </summary>
		public void RevalidateHierarchy()
		{
			Revalidate();
			RevalidateChildren(transform, false);
		}

		public void ForceRevalidateHierarchy()
		{
			ForceRevalidate();
			RevalidateChildren(transform, true);
		}

		private static void RevalidateChildren(Transform parent, bool force)
		{
			for (int i = 0; i < parent.childCount; i++)
			{
				Transform child = parent.GetChild(i);
				Widget childWidget = child.GetComponent<Widget>();
				if (childWidget == null)
				{
					RevalidateChildren(child, force);
				}
				else if (force)
				{
					childWidget.ForceRevalidateHierarchy();
				}
				else
				{
					childWidget.RevalidateHierarchy();
				}
			}
		}

		public Vector3 GetLocalPosition()
		{
			return transform.localPosition;
		}

		public void SetLocalPosition(Vector3 position)
		{
			transform.localPosition = position;
		}

		public void SetWorldPosition(Vector3 position)
		{
			transform.position = position;
		}
	}
}
