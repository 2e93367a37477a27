/*
 * Button for the short-event entry that can hide its more-events indicator and play a "progress"
 * trigger on a notification animator.
 */
using UnityEngine;
using Assets.Code.Gui;
 
namespace Assets.Code.View.Elements
{
	public class ShortEventButton : Assets.Code.Gui.Button
	{
		[SerializeField]
		private Assets.Code.Gui.StateSwitches.MoreEventsButtonNotificationStateSwitch moreEventsSwitch;
		
		[SerializeField]
		private global::Dallato.TextContent moreEventsCountText;
		
		[SerializeField]
		private Assets.Code.Gui.TemplatedInjectors.AnimatorInjector notification;
		
		public void SetupMoreEvents(int count)
		{
			moreEventsSwitch.Switch(Assets.Code.Gui.StateSwitches.MoreEventsButtonNotificationStateSwitch.State.HIDDEN);
		}
		
		public void ShowNotification()
		{
			// A trigger stays set only until an animator transition consumes it, so each call
			// starts the animation once.
			notification.Component.SetTrigger("progress");
		}
	}
}
