using System;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Box of a widget in its own local space: corner (X, Y, Z) and size (Width, Height, Depth).
	/// </summary>
	[Serializable]
	public class Volume
	{
		public float X;
		public float Y;
		public float Z;
		public float Width;
		public float Height;
		public float Depth;

		public float XMin { get { return X; } set { Width += X - value; X = value; } }

		public float XMax { get { return X + Width; } set { Width = value - X; } }

		public float YMin { get { return Y; } set { Height += Y - value; Y = value; } }

		public float YMax { get { return Y + Height; } set { Height = value - Y; } }

		public Vector3 Min { get { return new Vector3(X, Y, Z); } }

		public Vector3 Max { get { return new Vector3(X + Width, Y + Height, Z + Depth); } }

		public Vector3 Size { get { return new Vector3(Width, Height, Depth); } }

		public Vector3 Center { get { return (Min + Max) * 0.5f; } }

		public bool IsEqual(Volume other)
		{
			return X == other.X && Y == other.Y && Z == other.Z && Width == other.Width && Height == other.Height && Depth == other.Depth;
		}

		public void Set(Volume other)
		{
			X = other.X;
			Y = other.Y;
			Z = other.Z;
			Width = other.Width;
			Height = other.Height;
			Depth = other.Depth;
		}

		/// <summary>
		/// World-space bounds of this volume placed by the given transform.
		/// </summary>
		public Bounds GetWorldBounds(Transform transform)
		{
			Bounds bounds = new Bounds(transform.TransformPoint(Min), Vector3.zero);
			for (int i = 1; i < 8; i++)
			{
				bounds.Encapsulate(transform.TransformPoint(new Vector3(
					(i & 1) == 0 ? X : X + Width,
					(i & 2) == 0 ? Y : Y + Height,
					(i & 4) == 0 ? Z : Z + Depth)));
			}
			return bounds;
		}
	}
}
