/*
 * Tutorial difficulty choice that forwards clicks on the easy and hard buttons to the onEasyButton
 * and onHardButton events, doing nothing when no listener is attached.
 */
using Assets.Code.Gui;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class FTUE_ChooseDifficultyWindow : Window
	{
		[SerializeField]
		private ButtonInjector easyButton;
		[SerializeField]
		private ButtonInjector hardButton;

		public event Action onEasyButton;
		public event Action onHardButton;

		protected override void Awake()
		{
			base.Awake();
			easyButton.clicked += OnEasyButtonClicked;
			hardButton.clicked += OnHardButtonClicked;
		}

		private void OnEasyButtonClicked()
		{
			if (onEasyButton != null)
				onEasyButton();
		}

		private void OnHardButtonClicked()
		{
			if (onHardButton != null)
				onHardButton();
		}
	}
}
