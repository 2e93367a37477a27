using Dallato;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public static class TutorialElementHelper
	{
		public static PositionMode GetPosition(PositionMode positionMode, GameObject go)
		{
			if (positionMode == PositionMode.DEFAULT)
			{
				return AutoChoosePosition(go);
			}
			return positionMode;
		}

		public static PositionMode AutoChoosePosition(GameObject go)
		{
			return AutoChoosePosition(Root.GetInstance().MainCamera.WorldToScreenPoint(go.transform.position));
		}

		public static PositionMode AutoChoosePosition(Vector3 screenPosition)
		{
			float num = 0.3f;
			screenPosition = new Vector3(screenPosition.x / (float)Screen.width, screenPosition.y / (float)Screen.height, screenPosition.z);
			if (screenPosition.x < num)
			{
				return ((screenPosition.y < num) ? PositionMode.RIGHT_ABOVE : ((!(screenPosition.y > 1f - num)) ? PositionMode.RIGHT : PositionMode.RIGHT_BELOW));
			}
			if (screenPosition.x > 1f - num)
			{
				return ((screenPosition.y < num) ? PositionMode.LEFT_ABOVE : ((!(screenPosition.y > 1f - num)) ? PositionMode.LEFT : PositionMode.LEFT_BELOW));
			}
			return (screenPosition.y < 0.5f) ? PositionMode.ABOVE : PositionMode.BELOW;
		}
	}
}
