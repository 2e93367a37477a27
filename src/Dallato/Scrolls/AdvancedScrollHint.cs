using Assets.Code.Utils;
using UnityEngine;

namespace Dallato.Scrolls
{
	public class AdvancedScrollHint : MonoBehaviour
	{
		public enum HintType
		{
			Top,
			Bottom,
			Left,
			Right
		}

		public enum EaseType
		{
			None,
			Alpha,
			LocalPosition
		}

		[SerializeField]
		private HintType type;

		[SerializeField]
		private float invisibilityDistance;

		[SerializeField]
		private float fullVisibilityDistance;

		[SerializeField]
		private Widget hintWidget;

		[SerializeField]
		private EaseType ease = EaseType.Alpha;

		[SerializeField]
		private Vector3 positionDelta = new Vector3();

		[SerializeField]
		private bool setNonActiveWhenInvisible;

		private AdvancedScroll scroll;

		private Vector3? initialPosition = null;

		private void Awake()
		{
			scroll = GetComponent<AdvancedScroll>();
			scroll.OnPositionChanged.Add(OnPositionChanged);
		}

		private float GetFactor(float distance)
		{
			if (distance <= invisibilityDistance)
			{
				return 0;
			}
			if (distance >= fullVisibilityDistance)
			{
				return 1;
			}

			return Mathf.InverseLerp(invisibilityDistance, fullVisibilityDistance, distance);
		}

		private float GetDistance()
		{
			switch (type)
			{
				case HintType.Bottom:
					return scroll.MaxPosition.y - scroll.Position.y;
				case HintType.Top:
					return scroll.Position.y - scroll.MinPosition.y;
				case HintType.Left:
					return scroll.Position.x - scroll.MinPosition.x;
				case HintType.Right:
					return scroll.MaxPosition.x - scroll.Position.x;
			}
			return float.MaxValue;
		}

		private void OnPositionChanged(AdvancedScroll scroll)
		{
			Apply();
		}

		private void Apply()
		{
			ApplyFactor(GetFactor(GetDistance()));
		}

		private void ApplyFactor(float factor)
		{
			if (setNonActiveWhenInvisible)
			{
				hintWidget.gameObject.SetActive(true);
			}
			switch(ease)
			{
				case EaseType.None:
					hintWidget.gameObject.SetActive(factor > 0.001f);
					break;
				case EaseType.Alpha:
					hintWidget.Color = ColorHelper.GetWithAlpha(hintWidget.Color, factor);
					break;
				case EaseType.LocalPosition:
					if (!initialPosition.HasValue)
					{
						initialPosition = hintWidget.transform.localPosition;
					}
					hintWidget.SetLocalPosition(Vector3.Lerp(initialPosition.Value + positionDelta, initialPosition.Value, factor));
					break;
			}
			if (setNonActiveWhenInvisible)
			{
				hintWidget.gameObject.SetActive(factor > 0.001f);
			}
		}
	}
}
