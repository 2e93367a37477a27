/*
 * Holds the line's tuning values and turns authored keyframe curves into normalized line shapes.
 * On Awake it splits the line into NumberOfLineParts parts whose lengths form a geometric series
 * summing to 1, and samples every keyframe curve once at each part's end. EvaluateLineShape picks
 * or blends the keyframes around a progress value and returns points plus the fraction of line to
 * draw. ChangeThrowingStartShape can overwrite the first throwing keyframe at run time.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations.RodLines
{
	public class RodLineElements : MonoBehaviour
	{
		/// <summary>
		/// A curve value of 1 lifts a point by the start-to-target distance times this ratio.
		/// </summary>
		[SerializeField] [HideInInspector] private float maxHeightToLengthRatio = 0.25f;
		[SerializeField] [HideInInspector] private float timeToGetPullOutAnchorPoint = 0.1f;
		[SerializeField] [HideInInspector] private float changeAnchorPointTimeDelay = 0.4f;
		/// <summary>
		/// Keyframes are ordered by rising progress; each list needs at least one entry, since
		/// evaluation reads element 0.
		/// </summary>
		[SerializeField] RodLineElements.LinePosition[] throwingLineShapes;
        [SerializeField] RodLineElements.LinePosition[] fightingLineShapes;
		[SerializeField] private GameObject partPrefab;
		[SerializeField] [HideInInspector] private int numberOfLineParts = 100;
		/// <summary>
		/// Each part is this much longer than the one before it, so parts near the start of the
		/// line are shorter.
		/// </summary>
		[SerializeField] [HideInInspector] private float nextPartLengthRatio = 1.01f;
		[SerializeField] [HideInInspector] private float lineWidth = 0.0001f;
		[SerializeField] [HideInInspector] private float minWidthInPixels = 0f;
		[SerializeField] [HideInInspector] private float perspectiveImpact = 1f;
		[SerializeField] [HideInInspector] private float throwTime = 2f;
		[SerializeField] [HideInInspector] private float throwSplashTime = 0.7f;
		[SerializeField] [HideInInspector] private float pullInTensionChangeSpeed = 0.1f;

		public enum LineShapeTypes
		{
			THROWING,
			FIGHTING
		}

		/// <summary>
		/// Output buffer of NumberOfLineParts + 1 points, returned by EvaluateLineShape and
		/// refilled on every call.
		/// </summary>
		private Vector2[] currentLineShape;
		private float[][] throwingShapesSamples;
		private float[][] fightingShapesSamples;
		private float[] linePartsLength;
		private float[] cummulativeLinePartsLength;

		internal float MaxHeightToLengthRatio
		{
			get
			{
				return maxHeightToLengthRatio;
			}
		}

		internal float TimeToGetPullOutAnchorPoint
		{
			get
			{
				return timeToGetPullOutAnchorPoint;
			}
		}
		
		internal float ChangeAnchorPointTimeDelay
		{
			get
			{
				return changeAnchorPointTimeDelay;
			}
		}

		internal GameObject PartPrefab
		{
			get
			{
				return partPrefab;
			}
		}

		internal float LineWidth
		{
			get
			{
				return lineWidth;
			}
		}

		internal float PerspectiveImpact
		{
			get
			{
				return perspectiveImpact;
			}
		}
		internal float ThrowTime
		{
			get
			{
				return throwTime;
			}
		}
		internal float ThrowSplashTime
		{
			get
			{
				return throwSplashTime;
			}
		}

		internal int NumberOfLineParts
		{
			get
			{
				return numberOfLineParts;
			}
		}

		internal float NextPartLengthRatio
		{
			get
			{
				return nextPartLengthRatio;
			}
		}
		internal float PullInTensionChangeSpeed
		{
			get
			{
				return pullInTensionChangeSpeed;
			}
		}
		internal float MinWidthInPixels
		{
			get
			{
				return minWidthInPixels;
			}
		}

		/// <summary>
		/// Called automatically by Unity.
		/// </summary>
		private void Awake() {
            OnLineSizeChanged();
		}

		private void OnLineSizeChanged()
		{
            currentLineShape = new Vector2[numberOfLineParts + 1];
            EvaluateLineLengths();
            ResampleCurves();
		}
        
		/// <summary>
		/// The first length solves a(1 - r^n) / (1 - r) = 1; n = 100 and r = 1.01 give about
		/// 0.00587 for the first part and about 0.0157 for the last, while r = 1 falls back to
		/// equal parts.
		/// </summary>
		private void EvaluateLineLengths()
		{
            linePartsLength = new float[NumberOfLineParts];
			cummulativeLinePartsLength = new float[NumberOfLineParts];

			if (NextPartLengthRatio != 1f)
			{
				linePartsLength[0] = (1 - NextPartLengthRatio) / (1 - Mathf.Pow(NextPartLengthRatio, NumberOfLineParts));
			}
			else
			{
				linePartsLength[0] = 1f / (float)NumberOfLineParts;
			}

			cummulativeLinePartsLength[0] = linePartsLength[0];

			for (int i = 1; i < NumberOfLineParts; i++)
			{
                linePartsLength[i] = Mathf.Clamp01(linePartsLength[i - 1] * NextPartLengthRatio);
                cummulativeLinePartsLength[i] = cummulativeLinePartsLength[i - 1] + linePartsLength[i];
			}
			// The parts add up to the whole line; rounding must not leave the last end short of it.
			cummulativeLinePartsLength[NumberOfLineParts - 1] = 1f;
		}

		/// <summary>
		/// Caches each curve's value at every part end, so per-frame evaluation only blends cached
		/// arrays; sample i belongs to shape point i + 1, because point 0 is the fixed start.
		/// </summary>
		private void ResampleCurves()
		{
			throwingShapesSamples = new float[throwingLineShapes.Length][];
			for (int throwingShape = 0; throwingShape < throwingShapesSamples.Length; throwingShape++)
			{
				throwingShapesSamples[throwingShape] = new float[numberOfLineParts];
			}

			fightingShapesSamples = new float[fightingLineShapes.Length][];
			for (int fightingShape = 0; fightingShape < fightingShapesSamples.Length; fightingShape++)
			{
				fightingShapesSamples[fightingShape] = new float[numberOfLineParts];
			}

			for (int i = 0; i < numberOfLineParts; i++)
			{
				for (int throwingShape = 0; throwingShape < throwingLineShapes.Length; throwingShape++)
				{
					throwingShapesSamples[throwingShape][i] = throwingLineShapes[throwingShape].curve.Evaluate(cummulativeLinePartsLength[i]);
				}

				for (int fightingShape = 0; fightingShape < fightingLineShapes.Length; fightingShape++)
				{
					fightingShapesSamples[fightingShape][i] = fightingLineShapes[fightingShape].curve.Evaluate(cummulativeLinePartsLength[i]);
				}
			}
		}

		public void EvaluateLineShape(float progress, LineShapeTypes shapeType, out Vector2[] lineShape, out float length)
		{
			switch (shapeType)
			{
				case LineShapeTypes.THROWING:
					EvaluateCurrentLineShape(throwingLineShapes, throwingShapesSamples, progress, out lineShape, out length);
					break;
				case LineShapeTypes.FIGHTING:
				default:
					EvaluateCurrentLineShape(fightingLineShapes, fightingShapesSamples, progress, out lineShape, out length);
					break;
			}
		}

        /// <summary>
        /// Finds the first keyframe whose progress is not below the given value, or else the last
        /// one. Below the first keyframe, its shape is used as is and the drawn length grows
        /// linearly from 0; with keyframe progress 0.2 and length 0.8, progress 0.1 draws 0.4 of
        /// the line. Between keyframes both shape and length blend, so keyframes at 0.2 and 0.6
        /// with progress 0.4 give a ratio of 0.5. Past the last keyframe, Mathf.Lerp clamps the
        /// ratio to 1.
        /// </summary>
        private void EvaluateCurrentLineShape(LinePosition[] lineShapes, float[][] shapesSamples, float progress, out Vector2[] lineShape, out float length)
		{
			int curveRangeEndIndex = 0;
			for (; curveRangeEndIndex < lineShapes.Length - 1 && progress > lineShapes[curveRangeEndIndex].progress; curveRangeEndIndex++);

			currentLineShape[0].x = currentLineShape[0].y = 0;
			if (curveRangeEndIndex == 0)
			{
				for (int x = 0; x < numberOfLineParts; x++)
				{
					currentLineShape[x + 1].x = cummulativeLinePartsLength[x];
					currentLineShape[x + 1].y = shapesSamples[0][x];
				}

				if (lineShapes[curveRangeEndIndex].progress > 0f)
				{
					length = Mathf.Lerp(0, lineShapes[0].length, progress / lineShapes[curveRangeEndIndex].progress);
				}
				else
				{
					length = lineShapes[0].length;
				}
			}
			else
			{
				int curveRangeBeginIndex = curveRangeEndIndex - 1;
                float ratio = (progress - lineShapes[curveRangeBeginIndex].progress) / (lineShapes[curveRangeEndIndex].progress - lineShapes[curveRangeBeginIndex].progress);

				for (int x = 0; x < numberOfLineParts; x++)
				{
					currentLineShape[x + 1].x = cummulativeLinePartsLength[x];
					currentLineShape[x + 1].y = Mathf.Lerp(shapesSamples[curveRangeBeginIndex][x], shapesSamples[curveRangeEndIndex][x], ratio);
				}

				length = Mathf.Lerp(lineShapes[curveRangeBeginIndex].length, lineShapes[curveRangeEndIndex].length, ratio);
			}

			lineShape = currentLineShape;
		}

		/// <summary>
		/// Replaces the first throwing keyframe with a straight ramp. Both directions are divided
		/// by their horizontal (XZ) length, so y becomes rise per horizontal unit. Dividing the
		/// slope difference by maxHeightToLengthRatio cancels the ratio that the controller applies
		/// later. The keyframe is written in place at progress 0, with the line's horizontal length
		/// over the target's as its length; both horizontal lengths must be non-zero.
		/// </summary>
		public void ChangeThrowingStartShape(Vector3 startLinePosition, Vector3 endLinePosition, Vector3 targetPosition)
        {
            Vector3 targetDirection = targetPosition - startLinePosition;
			Vector3 lineDirection = endLinePosition - startLinePosition;

			float targetLength = Mathf.Sqrt(Mathf.Pow(targetDirection.x, 2f) + Mathf.Pow(targetDirection.z, 2f));
			float lineLength = Mathf.Sqrt(Mathf.Pow(lineDirection.x, 2f) + Mathf.Pow(lineDirection.z, 2f));

			targetDirection *= 1f / targetLength;
			lineDirection *= 1f / lineLength;

			float height = (lineDirection.y - targetDirection.y) / maxHeightToLengthRatio;

			for (int x = 0; x < numberOfLineParts; x++)
			{
				throwingShapesSamples[0][x] = cummulativeLinePartsLength[x] * height;
			}

			throwingLineShapes[0].progress = 0f;
			throwingLineShapes[0].length = lineLength / targetLength;
		}

		/// <summary>
		/// One keyframe: curve gives the height along the line for x from 0 to 1, progress is where
		/// in the animation it is reached, and length is the fraction of the line drawn there.
		/// </summary>
		[System.Serializable]
		public struct LinePosition
		{
			public AnimationCurve curve;
			[Range(0f, 1f)]
			public float progress;
			[Range(0f, 1f)]
			public float length;
		}
	}
}
