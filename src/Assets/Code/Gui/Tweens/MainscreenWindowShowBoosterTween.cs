using System;
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
	/// <summary>
	/// Flies the booster that arrived on the mainscreen to the icon of its timed booster slot.
	/// </summary>
	public class MainscreenWindowShowBoosterTween : MonoBehaviour
	{
		public event Action onStarted;
		public event Action onFinished;

		[SerializeField]
		private GameObject booster;

		[SerializeField]
		private float moveTime = 0.5f;

		private bool isDuringAnimation;

		public bool IsDuringAnimation()
		{
			return isDuringAnimation;
		}

		public void Animate(TimeBoosterElement element)
		{
			isDuringAnimation = true;
			if (onStarted != null)
			{
				onStarted();
			}

			var startPosition = booster.transform.position;
			booster.SetActive(true);
			TweenManager.Main.Add(booster, () =>
				{
					booster.SetActive(false);
					booster.transform.position = startPosition;
					isDuringAnimation = false;
					if (onFinished != null)
					{
						onFinished();
					}
				}, new PositionTween(TweenPositionMode.Global, element.BoosterIconPosition, moveTime, true));
		}
	}
}
