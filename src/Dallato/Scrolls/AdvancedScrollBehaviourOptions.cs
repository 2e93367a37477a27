using Dallato.Options;
using UnityEngine;

namespace Dallato.Scrolls
{
	[System.Serializable]
	public class AdvancedScrollBehaviourOptions
	{
		[SerializeField]
		private OutOfBoundsOptions outOfBoundsOptions;

		[SerializeField]
		private AnchorOptions anchorOptions;

		[SerializeField]
		private LimitAnchorOptions limitAnchorOptions;

		[SerializeField]
		private CustomSkipFrameOptimization skipFrameOptimization = new CustomSkipFrameOptimization();

		[SerializeField]
		private MouseScrollOptions mouseScroll;

		private static DefaultAdvancedScrollBehaviourOptions defaultOptions;

		public OutOfBoundsOptions OutOfBounds
		{
			get { return outOfBoundsOptions; }
		}

		public AnchorOptions Anchor
		{
			get { return anchorOptions; }
		}

		public LimitAnchorOptions LimitAnchor
		{
			get { return limitAnchorOptions; }
		}

		public SkipFrameOptimization SkipFrameOptimization
		{
			get { return skipFrameOptimization; }
		}

		public MouseScrollOptions MouseScroll
		{
			get { return mouseScroll; }
		}

		[System.Serializable]
		private class CustomSkipFrameOptimization : SkipFrameOptimization
		{
			protected override SkipFrameOptimization DefaultOptions
			{
				get
				{
					return AdvancedScrollBehaviourOptions.DefaultOptions.Options.SkipFrameOptimization;
				}
			}
		}

		[System.Serializable]
		public class AnchorOptions
		{
			[SerializeField]
			private FloatOption velocityFactor = new FloatOption();

			[SerializeField]
			private FloatOption decelaration = new FloatOption();

			[SerializeField]
			private CurveOption anchorDynamic = new CurveOption();

			public float VelocityFactor
			{
				get
				{
					return velocityFactor.GetValue(DefaultOptions.Options.anchorOptions.velocityFactor);
				}
			}

			public float Deceleration
			{
				get
				{
					return decelaration.GetValue(DefaultOptions.Options.anchorOptions.decelaration);
				}
			}

			public AnimationCurve AnchorDynamic
			{
				get
				{
					return anchorDynamic.GetValue(DefaultOptions.Options.anchorOptions.anchorDynamic);
				}
			}
		}

		[System.Serializable]
		public class OutOfBoundsOptions
		{
			[SerializeField]
			private BoolOption allow = new BoolOption();

			[SerializeField]
			private CurveOption stretchFactorCurve = new CurveOption();

			[SerializeField]
			private FloatOption constantStretchFactorDistance = new FloatOption();

			[SerializeField]
			private FloatOption anchorTime = new FloatOption();

			[SerializeField]
			private CurveOption anchorDynamic = new CurveOption();

			public bool Allow
			{
				get { return allow.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.OutOfBounds.allow); }
			}

			public AnimationCurve StretchFactorCurve
			{
				get { return stretchFactorCurve.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.OutOfBounds.stretchFactorCurve); }
			}

			public float ConstantStretchFactorDistance
			{
				get { return constantStretchFactorDistance.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.OutOfBounds.constantStretchFactorDistance); }
			}

			public float AnchorTime
			{
				get { return anchorTime.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.OutOfBounds.anchorTime); }
			}

			public AnimationCurve AnchorDynamic
			{
				get { return anchorDynamic.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.OutOfBounds.anchorDynamic); }
			}
		}

		[System.Serializable]
		public class LimitAnchorOptions
		{
			[SerializeField]
			private FloatOption maxTimeToRecognise = new FloatOption();

			[SerializeField]
			private FloatOption velocity = new FloatOption();

			[SerializeField]
			private CurveOption anchorDynamic = new CurveOption();

			public float Velocity
			{
				get
				{
					return velocity.GetValue(DefaultOptions.Options.limitAnchorOptions.velocity);
				}
			}

			public AnimationCurve AnchorDynamic
			{
				get
				{
					return anchorDynamic.GetValue(DefaultOptions.Options.limitAnchorOptions.anchorDynamic);
				}
			}

			public float MaxTimeToRecognise
			{
				get
				{
					return maxTimeToRecognise.GetValue(DefaultOptions.Options.limitAnchorOptions.maxTimeToRecognise);
				}
			}
		}

		[System.Serializable]
		public class MouseScrollOptions
		{
			[SerializeField]
			private BoolOption isEnabled = new BoolOption();

			[SerializeField]
			private FloatOption moveFactor = new FloatOption();

			[SerializeField]
			private FloatOption minDelta = new FloatOption();

			[SerializeField]
			private BoolOption anchor = new BoolOption();

			[SerializeField]
			private FloatOption timeToReleaseScroll = new FloatOption();

			[SerializeField]
			private FloatOption anchorTime = new FloatOption();

			[SerializeField]
			private CurveOption anchorDynamic = new CurveOption();

			[SerializeField]
			private ColliderOption collider = new ColliderOption();

			public bool IsEnabled
			{
				get { return isEnabled.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.isEnabled); }
			}

			public float MoveFactor
			{
				get { return moveFactor.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.moveFactor); }
			}

			public float MinDelta
			{
				get { return minDelta.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.minDelta); }
			}

			public bool Anchor
			{
				get { return anchor.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.anchor); }
			}

			public float TimeToReleaseScroll
			{
				get { return timeToReleaseScroll.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.timeToReleaseScroll); }
			}

			public float AnchorTime
			{
				get { return anchorTime.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.anchorTime); }
			}

			public AnimationCurve AnchorDynamic
			{
				get { return anchorDynamic.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.anchorDynamic); }
			}

			public Collider Collider
			{
				get { return collider.GetValue(AdvancedScrollBehaviourOptions.DefaultOptions.Options.MouseScroll.collider); }
			}
		}

		private static DefaultAdvancedScrollBehaviourOptions DefaultOptions
		{
			get
			{
				if (defaultOptions == null)
				{
					defaultOptions = UnityEngine.Object.FindObjectOfType<DefaultAdvancedScrollBehaviourOptions>();
				}
				return defaultOptions;
			}
		}
	}
}
