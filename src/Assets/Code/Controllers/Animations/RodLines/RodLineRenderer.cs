/*
 * Draws a polyline as a pool of prefab instances, one per segment, each placed, rotated and scaled
 * between two consecutive points. Awake sizes the pool from the RodLineElements on the same
 * object, which must already be present. Segments past the current point count are deactivated
 * rather than destroyed, and width follows the camera passed to ReflectShape.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations.RodLines
{
	public class RodLineRenderer : MonoBehaviour
	{
		private const float MIN_EPSILON = 0.0001f;
		protected readonly string TAG = "RodLineRenderer";
		protected int maxElements;
		
		private int numberOfActiveCylinders;
		private GameObject[] cylinders = new GameObject[0];
		private RodLineElements lineElements;
		private bool shown = true;

		private Camera fisheryCamera;

		public int MaxElements
		{
			set
			{
				if (value != maxElements)
				{
					maxElements = value;
					OnMaxElementsChange();
				}
			}
		}

		private void Awake()
        {
			lineElements = GetComponent<RodLineElements>();
            maxElements = lineElements.NumberOfLineParts;

            OnMaxElementsChange();
        }

		public void ReflectShape(Vector3[] points, int numberOfPoints, Camera fisheryCamera)
		{
            this.fisheryCamera = fisheryCamera;
			DrawShape(points, numberOfPoints);
		}

		public void Hide()
		{
			for (int i = 0; i < numberOfActiveCylinders; i++)
			{
				cylinders[i].SetActive(false);
			}
			shown = false;
		}

		public void Show()
		{
			for (int i = 0; i < numberOfActiveCylinders; i++)
			{
				cylinders[i].SetActive(true);
			}
			shown = true;
		}

		private void OnMaxElementsChange()
		{
			if (cylinders.Length != maxElements)
			{
				GameObject[] newCylinders = new GameObject[maxElements];
				int i = 0;
				while (i < cylinders.Length && i < maxElements)
				{
					newCylinders[i] = cylinders[i];
					i++;
				}

				while (i < maxElements)
				{
					GameObject instantiateElement = GameObject.Instantiate(lineElements.PartPrefab);
					instantiateElement.transform.SetParent(transform);
					newCylinders[i] = instantiateElement;
					i++;
				}

				for (int j = maxElements; j < cylinders.Length; j++)
				{
					Destroy(cylinders[j]);
				}

				cylinders = newCylinders;
				numberOfActiveCylinders = Mathf.Min(numberOfActiveCylinders, maxElements);
			}
		} 

		/// <summary>
		/// Part i-1 sits at the midpoint of points i-1 and i and takes half their distance as its Y
		/// scale, so a prefab two units long on local Y spans the segment. Afterwards i is
		/// numberOfPoints - 1 (0 for fewer than two points), and parts from there up to the old
		/// active count are switched off; 10 active parts and 4 points leave 3 active. While
		/// hidden, nothing is updated.
		/// </summary>
		private void DrawShape(Vector3[] points, int numberOfPoints)
		{
			if (shown)
			{
				int i = 1;
				for (; i < numberOfPoints; i++)
				{
					Vector3 vectorLength = points[i] - points[i - 1];
					Vector3 position = points[i - 1] + vectorLength / 2;
					float width = GetLineWidth(position);

					Vector3 scale = new Vector3(width, vectorLength.magnitude / 2, width);

					GameObject cylinder = cylinders[i - 1];
					cylinder.transform.position = position;
					cylinder.transform.localRotation = Quaternion.Euler(GetPartRotation(position, points[i]));
					cylinder.transform.localScale = scale;

					if (i >= numberOfActiveCylinders)
					{
						cylinder.SetActive(true);
					}
				}

				i--;
				for (; i < numberOfActiveCylinders; i++)
				{
					cylinders[i].SetActive(false);
				}
				numberOfActiveCylinders = Mathf.Max(numberOfPoints - 1, 0);
			}
		}

		/// <summary>
		/// With PerspectiveImpact 1 the width stays LineWidth in world units; lower values grow it
		/// with camera distance, so LineWidth 0.0001, impact 0.5 and 11 units give 0.0006.
		/// MinWidthInPixels is converted to world size at the part's depth and used as a floor.
		/// </summary>
		private float GetLineWidth(Vector3 position)
		{
			float width = lineElements.LineWidth * (1f + ((position - fisheryCamera.transform.position).magnitude - 1f) * (1 - lineElements.PerspectiveImpact));

            if (lineElements.MinWidthInPixels > 0f)
            {
                Vector3 partScreenPosition = fisheryCamera.WorldToScreenPoint(position);
                float minWidth = (fisheryCamera.ScreenToWorldPoint(partScreenPosition + new Vector3(lineElements.MinWidthInPixels, 0f)) - position).magnitude;

                width = Mathf.Max(width, minWidth);
            }
            return width;

		}

		/// <summary>
		/// Yaw from the XZ direction goes to Euler Y and the angle from straight up goes to Euler
		/// X, so local Y points along the segment; near-zero spans keep 0 instead of undefined
		/// angles.
		/// </summary>
		private Vector3 GetPartRotation(Vector3 startPosition, Vector3 endPosition)
		{
			float zDiff = endPosition.z - startPosition.z;
			float xRotation = 0;
			if (Mathf.Abs(zDiff) > MIN_EPSILON || Mathf.Abs(endPosition.x - startPosition.x) > MIN_EPSILON)
			{
				xRotation = Mathf.Atan2(endPosition.x - startPosition.x, zDiff);
			}
			float segmentLength = (endPosition - startPosition).magnitude;
			float zRotation = segmentLength > MIN_EPSILON ? Mathf.Acos((endPosition.y - startPosition.y) / segmentLength) : 0f;

			return new Vector3(zRotation, xRotation, 0f) * Mathf.Rad2Deg;
        }
	}
}
