/*
 * Places scale markers along a SplitProgressBar, one marker object per split position, laid out
 * horizontally across the bar's parent Widget. The marker list is grown or shrunk to match the
 * positions, each marker is moved to its fraction of the parent's width, and an optional
 * initializer callback then customizes each one. SetupInitializer must be called before
 * SetupPositions for that callback to run.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Dallato;

using Assets.Code.Gui.Bar;


namespace Assets.Code.View.Elements
{
	public class ProgressBarScale : MonoBehaviour 
	{

		/// <summary>
		/// Passed to the initializer for each marker, with its index among ScaleCount markers and
		/// the bar it belongs to.
		/// </summary>
		public class ScaleElementData
		{
			public ProgressBarScale Scale;
			public GameObject Element;
			public ProgressBar Bar;
			public int ScaleIndex;
			public int ScaleCount;
		}

		public delegate void ScaleELementInitialize(ScaleElementData data);

		[SerializeField]
		private SplitProgressBar	progressBar;

		[SerializeField]
		private GameObject			scalePrefab;

		/// <summary>
		/// Resolved again on every SetupPositions call; new markers are parented to it and placed
		/// within its volume.
		/// </summary>
		private Widget					progressParent;
		/// <summary>
		/// Kept between calls so only the difference in count is created or destroyed.
		/// </summary>
		private List<GameObject>		scaleElements			= new List<GameObject>();
		private ScaleELementInitialize	initializer;

		/// <summary>
		/// Sets minimum, split params and current value on the bar, then lays markers out for the
		/// same positions.
		/// </summary>
		public void Setup(float minValue, List<SplitProgressBarParam> positions, float currentValue)
		{			
			progressBar.MinValue = minValue;
			progressBar.SplitParams = positions;
			progressBar.CurrentValue = currentValue;

			SetupPositions(positions.ToArray());
		}

		public void SetupPositions(params SplitProgressBarParam[] positions)
		{
			///1. Set reference to bar parent, to allow element placed properly
			progressParent = progressBar.transform.parent.GetComponent<Widget>();
			progressParent.ForceRevalidateHierarchy();
			///2. Setup objects quantity
			ResizeScaleElementsList(positions.Length);
			///3. Set position
			EmplaceElements(positions);
			///4. set value
			InitializeElements(positions);
		}

		public void SetupInitializer(ScaleELementInitialize initializer)
		{
			this.initializer = initializer;
		}

		private void ResizeScaleElementsList(int targetSize)
		{
			while (scaleElements.Count > targetSize)
			{
				// Object.Destroy is deferred, so the entry is removed from the list right away to
				// keep Count accurate for the loop.
				UnityEngine.Object.Destroy(scaleElements[scaleElements.Count - 1]);
				scaleElements.RemoveAt(scaleElements.Count - 1);
			}

			while (scaleElements.Count < targetSize)
			{
				scaleElements.Add(InstantiaceScaleElement());
			}
		}		

		private void EmplaceElements(SplitProgressBarParam[] positions)
		{
			for (int i = 0; i < positions.Length; i++)
			{
				// x = volume.X + Position * volume width; with volume.X = -100, a width of 200 and
				// Position 0.25 the marker lands at -50, while y and z keep their current local
				// values.
				Widget widget = scaleElements[i].GetComponent<Widget>();
				widget.SetLocalPosition(new Vector3(progressParent.volume.X + positions[i].Position * progressParent.volume.Size.x,
					widget.transform.localPosition.y,
					widget.transform.localPosition.z));
			}
		}

        private void InitializeElements(SplitProgressBarParam[] positions)
        {
			// Without an initializer the markers keep the prefab's appearance.
			if (initializer == null)
			{
				return;
			}
			
            for (int i = 0; i < positions.Length; i++)
            {

                initializer(new ScaleElementData()
				{
					Scale = this, 
					Element = scaleElements[i], 
					Bar = progressBar, 
					ScaleIndex = i, 
					ScaleCount = positions.Length
				});
            }
        }

        private GameObject InstantiaceScaleElement()
		{
			GameObject newObject		= UnityEngine.Object.Instantiate(scalePrefab);
			// Assigning transform.parent keeps the world position, so the prefab's local position,
			// rotation and scale are copied back afterwards.
			newObject.transform.parent	= progressParent.transform;

			newObject.transform.localPosition = scalePrefab.transform.localPosition;
			newObject.transform.localRotation = scalePrefab.transform.localRotation;
			newObject.transform.localScale = scalePrefab.transform.localScale;

			return newObject;
		}

	}
}
