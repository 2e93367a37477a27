/*
 * A selectable tab for one target group of a longer event. Setup maps the group's status to a tab
 * look, points the timer at the start or the end time, sets the localized title and enables or
 * disables the button. A disabled tab still reacts to clicks by showing its hint bubble and a
 * fullscreen blende. The owning tab strip passes the blende in through SetBlende and later calls
 * HideBubble.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Event
{
	public class EventTargetGroupTab : Button 
	{
		[SerializeField] LongEventTabStateSwitch statusSwitch = null;
		[SerializeField] private TimerTextContent timerText = null;
		[SerializeField] private TextContent title;

		[SerializeField] private HintBubbleElementInjector bubble;
		private FullscreenBlendeElement blende;

		public ShortEventTargetsGroupModel Model { get; private set; }

		protected override void Awake()
		{
			base.Awake();
			// Only clicks on a disabled tab, which happens when the group is locked, open the
			// hint; enabled tabs use the normal click path.
			disabledClicked += ShowBubble;
		}

		/// <summary>
		/// blende stays null until SetBlende runs, so SetBlende must be called before a disabled
		/// tab can be clicked.
		/// </summary>
		private void ShowBubble(Button obj)
		{
			bubble.Show();
			blende.Show();
		}


		public void HideBubble()
		{
			bubble.Hide();
		}

		public void Setup(ShortEventTargetsGroupModel model)
		{
			this.Model = model;
			statusSwitch.Switch(GetStatus());
			// Locked groups count down to their start; all others count down to their end.
			timerText.Timestamp = model.isLocked() ? model.TimeToStart.Timestamp : model.TimeToEnd.Timestamp;
			title.Text = Lockit.GetLockit(model.TranslationId, model.TranslationParameter);
			if (model.isLocked()) 
			{
				Disable();
			}
			else {
				Enable();
			}
		}

		public void SetHintOrientation(HintBubbleStateSwitch.State orientation = HintBubbleStateSwitch.State.BASIC) 
		{
			bubble.Component.SetOrientation(orientation);
		}

		/// <summary>
		/// Four statuses map one to one; any other status falls back to AWAITING.
		/// </summary>
		private LongEventTabStateSwitch.State GetStatus() {
			switch (this.Model.Status) {
			case ShortEventTargetsGroupModel.EventTargetGroupsStatus.ACTIVE:
				return LongEventTabStateSwitch.State.ACTIVE;
			case ShortEventTargetsGroupModel.EventTargetGroupsStatus.PAST:
				return LongEventTabStateSwitch.State.PAST;
			case ShortEventTargetsGroupModel.EventTargetGroupsStatus.COMPLETED:
				return LongEventTabStateSwitch.State.DONE;
			case ShortEventTargetsGroupModel.EventTargetGroupsStatus.NEXT_UNLOCKED :
				return LongEventTabStateSwitch.State.START_IN;
			default:
				return LongEventTabStateSwitch.State.AWAITING;
			}
		}

		internal void SetBlende(FullscreenBlendeElement blende)
		{
			this.blende = blende;
		}
	}
}
