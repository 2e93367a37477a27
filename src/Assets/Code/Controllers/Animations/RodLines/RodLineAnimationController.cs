/*
 * Draws the fishing line between the rod tip and the lure or hooked fish as a small state machine
 * driven by the minigame's status. Status changes go through SwitchState, which resets that
 * state's progress value and redraws at once. LateUpdate then advances the current state every
 * frame. Each drawing state asks the RodLineElements on the same object for a normalized shape,
 * turns it into world points in one shared buffer, and passes the used point count to a
 * RodLineRenderer. Both Init overloads must run before anything is drawn, and Follow must supply
 * the hook bone before the fighting and pulling states.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Controllers.Animations.RodLines
{
	public class RodLineAnimationController : MonoBehaviour
	{

		private RodLineElements LineParams
		{
			get
			{
				return lineParams ?? (lineParams = GetComponent<RodLineElements>());
			}
		}
		/// <summary>
		/// Added on first access, which is the first Initialized check after both Init calls,
		/// because that check stops early while the rod tip or camera is missing.
		/// </summary>
		private RodLineRenderer Line
		{
			get
			{
				return line ?? (line = gameObject.AddComponent<RodLineRenderer>());
			}
		}
		/// <summary>
		/// Shared point buffer, one longer than the renderer's segment pool; after DrawShape only
		/// the first currentLineShapePointsNumber entries are valid.
		/// </summary>
		private Vector3[] CurrentLineShape
		{
			get
			{
				return currentLineShape ?? (currentLineShape = new Vector3[LineParams.NumberOfLineParts + 1]);
			}
		}

		public Transform LureBoneTransform => LureBone.transform;

		private GameObject LureBone
		{
			get
			{
				if (lureBone == null)
				{
					lureBone = new GameObject("LineLureBone");
					lureBone.transform.SetParent(transform, true);
				}

				return lureBone;
			}
		}

		private bool Initialized => rodEndingTransform != null && fisheryCamera != null && Line != null;
		private Vector3 throwTargetPosition;
		private float throwingTime;
		private float pullInTension;
		private float pullingOutTime;
		private LineState lineState = LineState.IDLE;
		private MinigameModel minigame;

		private Transform rodEndingTransform;
		private Transform rodLureBoneTransform;
		private GameObject fishHookBone;
		private Camera fisheryCamera;
		private Vector3[] currentLineShape;
		private int currentLineShapePointsNumber;
		private bool lineInWater;
		public event Action fellIntoWater;
		public event Action thrown;

		private RodLineElements lineParams;
		private RodLineRenderer line;

		public enum LineState
		{
			NONE,
			IDLE,
			THROWING,
			WAIT_FOR_FIGHTING,
			FIGHTING,
			PULL_IN,
			PULL_OUT
		};

		void Awake()
		{
            SwitchState(LineState.IDLE);
        }

		void OnDestroy()
		{
			if (null != minigame)
			{
				FinishMinigame();
			}

			fellIntoWater = null;
			thrown = null;
		}

		public void Init(Camera camera, Vector3 fishCatchPosition)
		{
			fisheryCamera = camera;
			throwTargetPosition = fishCatchPosition;
		}

		public void Init(Transform rodEndingTransform, Transform rodLureBoneTransform)
		{
			this.rodEndingTransform = rodEndingTransform;
			this.rodLureBoneTransform = rodLureBoneTransform;
		}

		private GameObject lureBone;
		private bool lureAttached = false;
        public void LureAttach(Vector3 lureObjectPosition)
        {
			lureAttached = true;
        }
		
		/// <summary>
		/// Applying the current status right after registering lets the line catch up with a
		/// minigame that is already past its first status.
		/// </summary>
		public void OnMinigameStart(MinigameModel minigame)
		{
			this.minigame = minigame;
			minigame.RegisterOnStatusChangeListener(OnMinigameStatusUpdate);
            OnMinigameStatusUpdate(minigame.Status);
			lineInWater = false;
        }

		public void FinishMinigame()
		{
			if (null == minigame)
			{
				return;
			}

			minigame.UnregisterOnStatusChangeListener(OnMinigameStatusUpdate);
			SwitchState(LineState.IDLE);
			fishHookBone = null;
		}

        // ReSharper disable once UnusedMember
		void LateUpdate()
		{
			// LateUpdate runs after animation has moved the rod this frame, so the line starts at
			// the rod tip's current position.
			if (!Initialized)
			{
				return;
			}
			
			switch (lineState)
			{
				case LineState.IDLE:
					OnIdle();
					break;
				case LineState.THROWING:
					OnThrowing();
					break;
				case LineState.WAIT_FOR_FIGHTING:
					OnWaitForFighting();
					break;
				case LineState.FIGHTING:
					OnFighting();
					break;
				case LineState.PULL_IN:
					OnPullIn();
					break;
				case LineState.PULL_OUT:
					OnPullOut();
					break;
				default:
                    // do nothing
					break;
			}
		}

		private void OnIdle()
		{
			CurrentLineShape[0] = rodEndingTransform.position;
			CurrentLineShape[1] = rodLureBoneTransform.position;
			Line.ReflectShape(CurrentLineShape, 2, fisheryCamera);
		}

		/// <summary>
		/// Progress rises by deltaTime / ThrowTime, about 0.0083 per frame at 60 fps with the 2 s
		/// default, and is clamped so it lands on exactly 1. The throwingTime &gt; 0 test keeps the
		/// throw going after FellIntoWater clears lureAttached; before the throw starts, the line
		/// stays idle.
		/// </summary>
		private void OnThrowing()
		{
			if (lureAttached || throwingTime > 0)
            {
                if (throwingTime < 1f)
                {
                    throwingTime = Mathf.Clamp01(throwingTime + Time.deltaTime / LineParams.ThrowTime);
                    DrawShape(throwingTime, rodEndingTransform.position, throwTargetPosition, RodLineElements.LineShapeTypes.THROWING);
					AddLureToEnd();

					if (!lineInWater && throwingTime >= LineParams.ThrowSplashTime)
					{
                        lineInWater = true;
                        FellIntoWater();
                    }
                    // The exact comparison holds because Clamp01 returns 1; the next frame moves
                    // to WAIT_FOR_FIGHTING.
                    if (throwingTime == 1f)
                    {
                        Thrown();
                    }
                }
                else
                {
                    SwitchState(LineState.WAIT_FOR_FIGHTING);
                }
            }
            else
            {
                OnIdle();
            }
		}

		/// <summary>
		/// Places the lure bone at the line's free end, aimed back along the last segment, or at
		/// the rod tip when nothing was drawn, then tilts it 90° about its local X axis.
		/// </summary>
		private void AddLureToEnd()
		{
			if (currentLineShapePointsNumber > 1)
			{
				LureBone.transform.position = CurrentLineShape[currentLineShapePointsNumber - 1];
				LureBone.transform.LookAt(CurrentLineShape[currentLineShapePointsNumber - 2]);
			}
			else
			{
				if (currentLineShapePointsNumber > 0)
				{
					LureBone.transform.position = CurrentLineShape[currentLineShapePointsNumber - 1];
				}
				else
				{
					LureBone.transform.position = rodEndingTransform.position;
				}
				
				LureBone.transform.LookAt(rodEndingTransform.position);
			}
			LureBone.transform.Rotate(90, 0, 0);
		}

		private void OnWaitForFighting()
		{
			DrawShape(1f, rodEndingTransform.position, throwTargetPosition, RodLineElements.LineShapeTypes.THROWING);
		}
        
		/// <summary>
		/// Minigame tension is the progress into the fighting shapes, so the curve follows the
		/// fish's pull each frame.
		/// </summary>
		private void OnFighting()
		{
			float lineTension = minigame.LineTension;
			DrawShape(lineTension, rodEndingTransform.position, fishHookBone.transform.position, RodLineElements.LineShapeTypes.FIGHTING);
		}

		/// <summary>
		/// Starts from the tension captured in SwitchState and rises to 1 at
		/// PullInTensionChangeSpeed per second; from 0.4 at 0.1 per second the line is taut after 6
		/// s.
		/// </summary>
		private void OnPullIn()
		{
			pullInTension = Mathf.Clamp01(pullInTension + LineParams.PullInTensionChangeSpeed * Time.deltaTime);
			DrawShape(pullInTension, rodEndingTransform.position, fishHookBone.transform.position, RodLineElements.LineShapeTypes.FIGHTING);
		}

		/// <summary>
		/// Acts as pull-in for ChangeAnchorPointTimeDelay seconds. It then draws a straight line
		/// whose start slides over TimeToGetPullOutAnchorPoint from the rod tip to the top edge of
		/// the view above the hook, at the hook's depth. With 0.4 and 0.1 the start is halfway at
		/// 0.45 s and stays at the edge after 0.5 s, because Vector3.Lerp clamps.
		/// </summary>
		private void OnPullOut()
		{
			pullingOutTime += Time.deltaTime;
			if (pullingOutTime > LineParams.ChangeAnchorPointTimeDelay) {
				Vector3 fishHookScreenPosition = fisheryCamera.WorldToViewportPoint(fishHookBone.transform.position);
				fishHookScreenPosition.y = 1f;
				Vector3 topScreenPostion = fisheryCamera.ViewportToWorldPoint(fishHookScreenPosition);
				
				CurrentLineShape[0] = Vector3.Lerp(rodEndingTransform.position, topScreenPostion, (pullingOutTime - LineParams.ChangeAnchorPointTimeDelay) / LineParams.TimeToGetPullOutAnchorPoint);
				CurrentLineShape[1] = fishHookBone.transform.position;
				Line.ReflectShape(CurrentLineShape, 2, fisheryCamera);
			}
			else
			{
				OnPullIn();
			}
		}

		private void DrawShape(float progress, Vector3 startPostion, Vector3 endPosition, RodLineElements.LineShapeTypes shapeType)
		{
			LineParams.EvaluateLineShape(progress, shapeType, out var normalizeShape, out var length);
			ConvertNormalizedPointsToShape(normalizeShape, length, startPostion, endPosition);
			Line.ReflectShape(CurrentLineShape, currentLineShapePointsNumber, fisheryCamera);
		}

		private void ResetShape()
		{
			Line.ReflectShape(CurrentLineShape, 0, fisheryCamera);
		}

		/// <summary>
		/// A point's x is the fraction of the straight way from start to target, and its y is a
		/// height in units of distance times MaxHeightToLengthRatio. Points are copied while x is
		/// below length, then one more is cut partway along the next span so the line ends exactly
		/// at length. Point 0 is (0, 0), so any positive length copies at least one point, and
		/// length must not exceed the last x. For example, x 0, 0.5, 1 with heights 0, 0.2, 0 and
		/// length 0.75 gives three points, the last at 0.75 of the way and height 0.1.
		/// </summary>
		private void ConvertNormalizedPointsToShape(Vector2[] normalizeShape, float length, Vector3 beginingPosition, Vector3 targetPosition)
		{
			if (length <= 0f)
			{
				currentLineShapePointsNumber = 0;
				return;
			}

			float distance = Vector3.Distance(beginingPosition, targetPosition);
			float maxHeight = distance * LineParams.MaxHeightToLengthRatio;
			Vector3 shift = targetPosition - beginingPosition;
			int curveStartIndex = 0;
			Vector3 newShapePoint = beginingPosition;
			for (; length > normalizeShape[curveStartIndex].x; curveStartIndex++)
			{
				newShapePoint = beginingPosition + shift * normalizeShape[curveStartIndex].x;
				newShapePoint.y += maxHeight * normalizeShape[curveStartIndex].y;
				CurrentLineShape[curveStartIndex] = newShapePoint;
			}

			float partRatio = (length - normalizeShape[curveStartIndex - 1].x) / (normalizeShape[curveStartIndex].x - normalizeShape[curveStartIndex - 1].x);
			newShapePoint += shift * (normalizeShape[curveStartIndex].x - normalizeShape[curveStartIndex - 1].x) * partRatio;
			newShapePoint.y += maxHeight * (normalizeShape[curveStartIndex].y - normalizeShape[curveStartIndex - 1].y) * partRatio;
			CurrentLineShape[curveStartIndex] = newShapePoint;
			currentLineShapePointsNumber = curveStartIndex + 1;
		}

		void FellIntoWater()
		{
			if (fellIntoWater != null)
			{
				fellIntoWater();
			}
			
			lureAttached = false;
		}

		/// <summary>
		/// Subscribers are dropped after one call, so later throws notify only listeners that were
		/// added again.
		/// </summary>
		void Thrown()
		{
			if (null != thrown)
			{
				thrown();
				thrown = null;
			}
		}

		/// <summary>
		/// PULL_IN reads minigame tension, so it needs a running minigame; the immediate LateUpdate
		/// draws the new state in this same frame.
		/// </summary>
		private void SwitchState(LineState state)
		{
			if (lineState != state)
			{
				switch (state)
				{
					case LineState.THROWING:
						throwingTime = 0f;
						break;
					case LineState.PULL_IN:
						pullInTension = minigame.LineTension;
						break;
					case LineState.PULL_OUT:
						pullingOutTime = 0f;
						break;
				}
				lineState = state;
				LateUpdate();
			}
		}

		public void Follow(GameObject fishHookBone)
		{
			this.fishHookBone = fishHookBone;
		}

		/// <summary>
		/// A successful FINISHED keeps the line on the caught fish until END; statuses not listed
		/// here change nothing.
		/// </summary>
		private void OnMinigameStatusUpdate(MinigameStatus status)
		{
			switch (status)
			{
				case MinigameStatus.ROD_THROWING:
					SwitchState(LineState.THROWING);
					break;
				case MinigameStatus.WAIT_FOR_ACTION:
					SwitchState(LineState.FIGHTING);
					break;
				case MinigameStatus.PULL_IN:
					SwitchState(LineState.PULL_IN);
					break;
				case MinigameStatus.PULL_OUT:
					SwitchState(LineState.PULL_OUT);
					break;
				case MinigameStatus.FINISHED:
					if (!minigame.IsSuccess)
					{
						SwitchState(LineState.IDLE);
					}
					break;
				case MinigameStatus.END:
					SwitchState(LineState.IDLE);
					break;
			}
		}
		
	}
}
