/*
 * OK/cancel popup that adds an update button and switches its message layout among basic, crash
 * and version-update states.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	public class CrashPopup : OkCancelPopup
	{
		public enum State
		{
			BASIC,
			CRASH,
			VERSION_UPDATE
		}

		[SerializeField] private ButtonInjector updateButton;
		[SerializeField] private MessagePopupStateSwitch stateSwitch;

		protected override void Awake()
		{
			base.Awake();
			// The update button reuses the OK path, so it reports true and signals close.
			updateButton.clicked += OnOkButtonClicked;
		}

		public void SetState(State state)
		{
			switch (state)
			{
				case State.CRASH:
					stateSwitch.Switch(MessagePopupStateSwitch.State.CRASH);
					break;
				case State.VERSION_UPDATE:
					stateSwitch.Switch(MessagePopupStateSwitch.State.UPDATE);
					break;
				// BASIC and any unmapped value fall back to the basic message state.
				default:
					stateSwitch.Switch(MessagePopupStateSwitch.State.BASIC);
					break;
			}
		}
	}
}
