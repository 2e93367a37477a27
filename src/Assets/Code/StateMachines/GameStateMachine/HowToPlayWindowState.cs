/*
 * Shows the how-to-play window configured from content settings, and raises destroyed after the
 * state is destroyed.
 */
using System;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class HowToPlayWindowState : AdvancedWindowState<HowToPlayWindow, HowToPlayWindow.Model> {

		public event Action destroyed;

		protected override HowToPlayWindow.Model ConvertStateModelToWindowModel() {
			return new HowToPlayWindow.Model() {
				HandType = Content.Settings.HowToPlay,
				ReelTensionPanel = Content.Settings.ReelTensionPanel,
			};
		}

		protected override void OnDestroyState() {
			base.OnDestroyState();
			// The event is raised after the base destroy logic has run; with no subscribers
			// nothing happens.
			if (destroyed != null) {
				destroyed();
			}
		}

	}
}
