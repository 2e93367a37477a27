using UnityEngine;

namespace Dallato.Scrolls
{
	public class AdvancedScroll : Content
	{
		[SerializeField]
		private Widget content;

		[SerializeField]
		private AdvancedScrollBehaviourOptions behaviourOptions;

		[SerializeField]
		private bool useScrollX = true;

		[SerializeField]
		private bool useScrollY = true;

		[SerializeField]
		private bool transparent;

		/// <summary>
		/// Minimal local position of content by anochor constraint
		/// </summary>
		private Vector2 minPosition;

		/// <summary>
		/// Maximal local position of content by anochor constraint
		/// </summary>
		private Vector2 maxPosition;

		private bool isPressed;

		private Vector2 lastTouchPosition = Vector3.zero;

		private Vector2? lastDelta;

		private float lastTime;

		private float lastTimeDelta;

		// Is position set in MoveContentToPosition
		private bool wasPositionSet;

		private bool isAnchoring;

		private Vector2 initAchorPosition;
		private Vector2 targetAnchorPosition;
		private float fullAnchorTime;
		private float anchorTime;
		private AnimationCurve anchorCurve;

		public OrderedDelegate<AdvancedScroll, Vector2> AnchorStarted = new OrderedDelegate<AdvancedScroll, Vector2>();

		public OrderedDelegate<AdvancedScroll> OnPositionChanged = new OrderedDelegate<AdvancedScroll>();

		private int frozen;

		private bool positionUpdated = true;

		private AnchorConstraint anchorConstraint;

		private bool blockInput;

		private VirtualElementGroup virtualGroup;

		private bool isScrollInUse;

		private float timeFromLastScroll;

		private Collider scrollCollider;

		public Widget GetContent()
		{
			return content;
		}

		public void Freeze()
		{
			frozen++;
			Stop();
		}

		public void Unfreeze()
		{
			frozen--;
		}

		/// <summary>
		/// Get current position of content in local coordinates
		/// </summary>
		[StubEditorProperty(null, true)]
		public Vector2 Position
		{
			get
			{
				return new Vector2(transform.position.x - content.transform.position.x, content.transform.position.y - transform.position.y);
			}
		}

		/// <summary>
		/// Get current minimal position of content relative to anchor constraint
		/// </summary>
		[StubEditorProperty(null, true)]
		public Vector2 MinPosition
		{
			get { return minPosition; }
		}

		/// <summary>
		/// Get current maximal position of content relative to anchor constraint
		/// </summary>
		[StubEditorProperty(null, true)]
		public Vector2 MaxPosition
		{
			get { return maxPosition; }
		}

		[StubEditorProperty(null, true)]
		public bool IsPressed
		{
			get
			{
				return isPressed;
			}
		}

		[StubEditorProperty(null, true)]
		public bool IsAnchoring
		{
			get { return isAnchoring; }
		}

		public bool BlockInput
		{
			get
			{
				return blockInput;
			}

			set
			{
				blockInput = value;
			}
		}

		public void Stop()
		{
			isPressed = false;
			isAnchoring = false;
		}

		protected virtual void Awake()
		{
			Util.GetGestureHandlers(gameObject).touchDown.Add(OnTouchDown);
			Util.GetGestureHandlers(gameObject).move.Add(OnTouchMove);
			Util.GetGestureHandlers(gameObject).touchUp.Add(OnTouchUp);

			anchorConstraint = GetComponent<AnchorConstraint>();
			if (anchorConstraint != null)
			{
				anchorConstraint.changed += OnAnchorConstraintChanged;
			}

			virtualGroup = content.GetComponent<VirtualElementGroup>();
			if (virtualGroup != null)
			{
				virtualGroup.OnLayoutChanged.Add((g) =>
				{
					Revalidate();
				});
			}

			scrollCollider = behaviourOptions.MouseScroll.Collider;
			if (scrollCollider == null)
			{
				scrollCollider = GetComponent<Collider>();
			}
		}

		/// <summary>
		/// Move to position provided in local coordinates. The position coordinates are clamped to [min, max] 
		/// if crop is true.
		/// </summary>
		public void MoveToPosition(Vector2 position, bool immediate = false, bool crop = true)
		{
			if (crop)
			{
				position = CropPosition(position);
			}
			if (immediate)
			{
				Stop();
				MoveContentToPosition(position);
			}
			else
			{
				StartAnchor(position, 1, behaviourOptions.Anchor.AnchorDynamic);
			}
		}

		public override void Revalidate()
		{
			base.Revalidate();

			RecalculateBounds();
		}

		private void Start()
		{
			RecalculateBounds();
			if (!wasPositionSet)
			{
				MoveContentToPosition(MinPosition);
			}
		}

		private void OnAnchorConstraintChanged(AnchorConstraint constraint)
		{
			isAnchoring = false;
			RecalculateBounds();

			MoveContentToPosition(ConstraitAnchor(Position));
		}

		private void Update()
		{
			if (frozen > 0)
			{
				return;
			}

			if (isAnchoring && !behaviourOptions.SkipFrameOptimization.Process())
			{
				anchorTime += Time.deltaTime;
				var factor = Mathf.Min(1, anchorTime / fullAnchorTime);
				MoveContentToPosition(Vector3.LerpUnclamped(initAchorPosition, targetAnchorPosition, anchorCurve.Evaluate(factor)));
				isAnchoring = anchorTime < fullAnchorTime;
			}

			ProcessMouseScroll();
		}

		private void ProcessMouseScroll()
		{
			if (CanUseMouseScrollThisFrame())
			{
				isScrollInUse = true;
				timeFromLastScroll = 0;

				MoveContentWithMouseScroll();
			}
			else
			{
				if (isScrollInUse)
				{
					timeFromLastScroll += Time.deltaTime;
					if (timeFromLastScroll >= behaviourOptions.MouseScroll.TimeToReleaseScroll)
					{
						isScrollInUse = false;
						if (behaviourOptions.MouseScroll.Anchor)
						{
							StartAnchor(CropPosition(Position), behaviourOptions.MouseScroll.AnchorTime, behaviourOptions.MouseScroll.AnchorDynamic);
						}
					}
				}
			}
		}

		private bool CanUseMouseScrollThisFrame()
		{
			if (scrollCollider == null)
			{
				return false;
			}
			if (!behaviourOptions.MouseScroll.IsEnabled || isPressed)
			{
				return false;
			}
			if (!useScrollX && !useScrollY)
			{
				return false;
			}

			if (Mathf.Abs(UnityEngine.Input.mouseScrollDelta.y) < behaviourOptions.MouseScroll.MinDelta)
			{
				return false;
			}

			if (isAnchoring && !IsInBounds(Position))
			{
				return false;
			}

			// Check if there is collider 
			RaycastHit hit;
			return scrollCollider.Raycast(
				Root.GetInstance().MainCamera.ScreenPointToRay(new Vector3(UnityEngine.Input.mousePosition.x, UnityEngine.Input.mousePosition.y, -10)),
				out hit,
				float.MaxValue);
		}

		private void MoveContentWithMouseScroll()
		{
			var scroll = UnityEngine.Input.mouseScrollDelta.y;
			var delta = useScrollY ? new Vector2(0, scroll * behaviourOptions.MouseScroll.MoveFactor) : new Vector2(scroll * behaviourOptions.MouseScroll.MoveFactor, 0);

			MoveContentToPosition(CropPosition(Position - delta));
		}

		private void LateUpdate()
		{
			if (positionUpdated)
			{
				if (virtualGroup != null && !virtualGroup.RevalidateOnUpdate)
				{
					virtualGroup.UpdateVirtualElements();
				}

				positionUpdated = false;
			}
		}

		private void RecalculateBounds()
		{
			var wrapperWorldBounds = GetComponent<Widget>().volume.GetWorldBounds(transform);
			var contentWorldBounds = content.volume.GetWorldBounds(content.transform);

			var minX = Position.x + contentWorldBounds.min.x - wrapperWorldBounds.min.x;
			var maxX = minX + Mathf.Max(contentWorldBounds.size.x - wrapperWorldBounds.size.x, 0);

			var minY = Position.y + wrapperWorldBounds.max.y - contentWorldBounds.max.y;
			var maxY = minY + Mathf.Max(contentWorldBounds.size.y - wrapperWorldBounds.size.y, 0);

			minPosition = new Vector2(minX, minY);
			maxPosition = new Vector2(maxX, maxY);

			if (anchorConstraint != null)
			{
				anchorConstraint.ConstraintBounds(this, minPosition, maxPosition, out minPosition, out maxPosition);
			}
		}

		private bool OnTouchDown(Dallato.Input.Events.TouchDownInfo ti)
		{
			if (blockInput)
			{
				return true;
			}
			if (frozen > 0)
			{
				return false;
			}

			isAnchoring = false;
			isPressed = true;
			lastTouchPosition = ti.WorldPosition;
			lastDelta = null;
			lastTime = Time.realtimeSinceStartup;

			isScrollInUse = false;

			return !transparent;
		}

		private bool OnTouchMove(Dallato.Input.Events.PanInfo ti)
		{
			if (frozen > 0)
			{
				return false;
			}
			if (!isPressed)
			{
				return !transparent;
			}
			OnTouchMoved(new Vector2(ti.WorldPosition.x, ti.WorldPosition.y));
			return !transparent;
		}

		private bool OnTouchUp(Dallato.Input.Events.TouchUpInfo ti)
		{
			if (frozen > 0)
			{
				return false;
			}
			if (!isPressed)
			{
				return !transparent;
			}

			OnTouchMoved(new Vector2(ti.WorldPosition.x, ti.WorldPosition.y));
			if (!IsInBounds(Position))
			{
				StartAnchor(CropPosition(Position), behaviourOptions.OutOfBounds.AnchorTime, behaviourOptions.OutOfBounds.AnchorDynamic);
			}
			else
			{
				if (lastDelta.HasValue)
				{
					Vector2 velocity = behaviourOptions.Anchor.VelocityFactor * lastDelta.Value / lastTimeDelta;
					velocity.x *= -1;
					var delta = velocity.magnitude;
					var time = delta / behaviourOptions.Anchor.Deceleration;
					var targetPosition = CropPosition(Position + velocity * time);
					StartAnchor(targetPosition, time, behaviourOptions.Anchor.AnchorDynamic);
				}
			}
			isPressed = false;
			return !transparent;
		}

		private void OnTouchMoved(Vector2 worldPosition)
		{
			if (frozen > 0)
			{
				return;
			}

			var deltaV = FilterWithScrollDirection(worldPosition - lastTouchPosition, Vector2.zero);
			deltaV.x *= -1;
			var position = Position;
			var targetPosition = position + deltaV;
			if (!IsInBounds(targetPosition))
			{
				if (behaviourOptions.OutOfBounds.Allow)
				{
					deltaV *= behaviourOptions.OutOfBounds.StretchFactorCurve.Evaluate(Mathf.Clamp(GetDistanceToBounds(targetPosition), 0, 1));
					targetPosition = position + deltaV;
				}
				else
				{
					targetPosition = CropPosition(targetPosition);
				}
			}
			MoveContentToPosition(targetPosition);
			lastDelta = FilterWithScrollDirection(worldPosition - lastTouchPosition, Vector2.zero);
			lastTouchPosition = worldPosition;
			lastTimeDelta = Time.realtimeSinceStartup - lastTime;
			lastTime = Time.realtimeSinceStartup;
		}

		private void MoveContentToPosition(Vector2 position)
		{
			if (frozen > 0)
			{
				return;
			}

			content.transform.position = new Vector3(
				useScrollX ? transform.position.x - position.x : content.transform.position.x,
				useScrollY ? position.y + transform.position.y : content.transform.position.y,
				content.transform.position.z);
			wasPositionSet = true;
			positionUpdated = true;

			OnPositionChanged.Invoke(this);
		}

		private Vector2 FilterWithScrollDirection(Vector2 delta, Vector2 initial)
		{
			if (!useScrollX)
			{
				delta.x = initial.x;
			}
			if (!useScrollY)
			{
				delta.y = initial.y;
			}
			return delta;
		}

		private bool IsInBounds(Vector2 position)
		{
			if (useScrollX)
			{
				if (position.x < minPosition.x || position.x > maxPosition.x)
				{
					return false;
				}
			}
			if (useScrollY)
			{
				if (position.y < minPosition.y || position.y > maxPosition.y)
				{
					return false;
				}
			}

			return true;
		}

		private float GetDistanceToBounds(Vector2 position)
		{
			var distance = 0f;
			if (useScrollX)
			{
				distance = Mathf.Max(distance, minPosition.x - position.x, position.x - maxPosition.x);
			}
			if (useScrollY)
			{
				distance = Mathf.Max(distance, minPosition.y - position.y, position.y - maxPosition.y);
			}

			return distance;
		}

		private Vector2 CropPosition(Vector2 position)
		{
			if (float.IsNaN(position.x) || float.IsNaN(position.y))
			{
				position = MinPosition;
			}
			if (useScrollY)
			{
				position.y = Mathf.Clamp(position.y, minPosition.y, maxPosition.y);
			}
			if (useScrollX)
			{
				position.x = Mathf.Clamp(position.x, minPosition.x, maxPosition.x);
			}
			return position;
		}

		private Vector3 ConstraitAnchor(Vector2 position)
		{
			return anchorConstraint != null ? anchorConstraint.ConstraintPosition(this, position, minPosition, maxPosition) : position;
		}

		private void StartAnchor(Vector2 targetPosition, float time, AnimationCurve curve)
		{
			if (frozen > 0)
			{
				return;
			}
			time = Mathf.Max(time, 0.02f);
			if (anchorConstraint != null)
			{
				targetPosition = anchorConstraint.ConstraintPosition(this, targetPosition, minPosition, maxPosition);
				if (time < behaviourOptions.LimitAnchor.MaxTimeToRecognise)
				{
					time = (Position - targetPosition).magnitude / behaviourOptions.LimitAnchor.Velocity;
					curve = behaviourOptions.LimitAnchor.AnchorDynamic;
				}
			}
			targetPosition = FilterWithScrollDirection(targetPosition, Position);

			isAnchoring = true;
			initAchorPosition = Position;
			targetAnchorPosition = targetPosition;
			anchorTime = 0;
			fullAnchorTime = time;
			anchorCurve = curve;

			AnchorStarted.Invoke(this, targetPosition);
		}
	}
}
