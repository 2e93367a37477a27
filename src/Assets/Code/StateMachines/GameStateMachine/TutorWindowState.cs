/*
 * Tutorial window state whose window is set up with an asset bundle entry, a string collection and
 * a flag. While the state is active, the window's skip event is routed to the tutorial manager.
 */
using System;
using System.Collections.Generic;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class TutorWindowState : WindowState <TutorWindow, 
	AssetBundleEntryModel, ICollection<String>, bool>
    {

        public TutorWindowState()
        {
        }
		
		protected override void OnResumeState()
		{
			base.OnResumeState();
			// Subscribed on resume and removed on pause, so a paused tutorial state does not react
			// to skip presses.
			window.skip += OnSkip;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.skip -= OnSkip;
		}
		
		void OnSkip()
		{
			Game.TutorialManager.Skip();
		}
    }
}
