/*
 * Tutorial prompt for enabling push notifications; yes and no clicks are forwarded to
 * onYesButtonClicked and onNoButtonClicked and ignored when nothing listens.
 */
using Assets.Code.Gui;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class FTUE_EnablePushNotificationWindow : Window
	{
		public event Action onYesButtonClicked;
		public event Action onNoButtonClicked;

		[SerializeField]
		private ButtonInjector yesButton;
		[SerializeField]
		private ButtonInjector noButton;

		protected override void Awake()
		{
			base.Awake();
			yesButton.clicked += OnYesButtonClicked;
			noButton.clicked += OnNoButtonClicked;
		}

		private void OnYesButtonClicked()
		{
			if (onYesButtonClicked != null)
				onYesButtonClicked();
		}

		private void OnNoButtonClicked()
		{
			if (onNoButtonClicked != null)
				onNoButtonClicked();
		}
	}
}
