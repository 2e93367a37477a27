/*
 * Tutorial congratulation screen that shows its content on Awake and, when the championship button
 * is pressed, hides that content and raises goToChampionship.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class FTUE_CongratulationWindow : Window
	{
		[SerializeField]
		private ButtonInjector goToChampionshipButton;
		[SerializeField]
		private ElementVisibilityStateSwitch visibiliyStateSwitch;

		protected override void Awake()
		{
			visibiliyStateSwitch.Visible = true;
			base.Awake();
			goToChampionshipButton.clicked += OnGoToChampionshipClicked;
		}

		public event Action goToChampionship;

		private void OnGoToChampionshipClicked()
		{
			// With no listener attached the click does nothing and the content stays visible.
			if (goToChampionship != null)
			{
				visibiliyStateSwitch.Visible = false;
				goToChampionship();
			}
		}
	}
}
