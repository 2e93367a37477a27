/*
 * Wraps an injected fishery panel and re-raises its four actions (choose, previous, next, show
 * collections) as window events, so callers subscribe to the window rather than the panel. Awake
 * subscribes to the panel once. Setup only pushes a FisheryModel into the panel and can be
 * repeated.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ChooseFisheryWindow : Window, ISetupable<FisheryModel>
	{
		[SerializeField]
		private ChooseFisheryPanelInjector chooseFisheryPanelInjector;

		public event Action chooseFishery;
		public event Action switchToPreviousFishery;
		public event Action switchToNextFishery;
		public event Action showCollections;

		public void Setup(FisheryModel fisheryModel)
		{
			chooseFisheryPanelInjector.Component.Setup(fisheryModel);
		}

		protected override void Awake() 
		{
			base.Awake();

			chooseFisheryPanelInjector.Component.chooseFishery += OnChooseFishery;
			chooseFisheryPanelInjector.Component.switchToNextFishery += OnSwitchToNextFishery;
			chooseFisheryPanelInjector.Component.switchToPreviousFishery += OnSwitchToPreviousFishery;
			chooseFisheryPanelInjector.Component.showCollections += OnShowCollections;
			
        }

		/// <summary>
		/// Each forwarder checks for subscribers first, since invoking a null event would throw.
		/// </summary>
		private void OnChooseFishery() 
		{
			if (chooseFishery != null) {
				chooseFishery();
			}
		}

		private void OnSwitchToPreviousFishery()
		{
			if (switchToPreviousFishery != null)
			{
				switchToPreviousFishery();
			}
		}

		private void OnSwitchToNextFishery()
		{
			if (switchToNextFishery != null)
			{
				switchToNextFishery();
			}
		}

		private void OnShowCollections()
		{
			if(showCollections != null) 
			{
				showCollections();
			}
		}
    }
}
