/*
 * Chooses a screen placement for tutorial visuals, and resolves Auto from where a GameObject
 * appears through the main camera.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public static class TutorialElementHelper
	{
		public static PositionMode GetPosition(PositionMode positionMode, GameObject go)
		{
			if (positionMode == PositionMode.Auto)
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
			float edgeMargin = 0.3f;
			// Coordinates are normalized to 0..1 and a 0.3 margin is used. For example, (200,700)
			// on a 1000x800 screen becomes (0.2,0.875); x is below 0.3 and y is above 0.7, so the
			// result is LeftTop.
			screenPosition = new Vector3(screenPosition.x / Screen.width, screenPosition.y / Screen.height, screenPosition.z);
			if (screenPosition.x < edgeMargin)
			{
				return ((screenPosition.y < edgeMargin) ? PositionMode.LeftBottom : ((!(screenPosition.y > 1f - edgeMargin)) ? PositionMode.MiddleLeft : PositionMode.LeftTop));
			}
			if (screenPosition.x > 1f - edgeMargin)
			{
				return ((screenPosition.y < edgeMargin) ? PositionMode.RightBottom : ((!(screenPosition.y > 1f - edgeMargin)) ? PositionMode.MiddleRight : PositionMode.RightTop));
			}
			// The middle column has no centre choice and splits only on the screen's vertical
			// half.
			return (screenPosition.y < 0.5f) ? PositionMode.MiddleBottom : PositionMode.MiddleTop;
		}
	}
}
