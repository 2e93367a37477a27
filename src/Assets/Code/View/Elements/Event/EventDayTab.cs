/*
 * Sets up one day tab of a short event from its targets-group model. A locked group disables the
 * tab and shows a separate hint button, and the group's status picks the timer and the active
 * highlight. Awake wires the hint button once, and Setup is called for each model.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements.Event
{
	public class EventDayTab : Button 
	{
		[SerializeField] private ToggleStateSwitch activeStateSwitch;
		[SerializeField] private HintBubbleElementInjector bubble;
		[SerializeField] private Button bubbleButton;
		[SerializeField] private ToggleStateSwitch timerStateSwtich;
		[SerializeField] private TimerTextContent timer;

		private ShortEventTargetsGroupModel model;
		
		protected override void Awake()
		{
			base.Awake();
			// The hint button is a separate button, so it still works while the tab itself is
			// disabled; this is how a locked day shows its hint bubble.
			bubbleButton.clicked += b => bubble.Show();
		}
		
		public void Setup(ShortEventTargetsGroupModel model)
		{
			this.model = model;
			SetEnabled(!model.isLocked());
			bubbleButton.gameObject.SetActive(model.isLocked());
			timerStateSwtich.Switch(ShouldShowTimer(model.Status));
			activeStateSwitch.Switch(model.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.ACTIVE);
		}

		/// <summary>
		/// The timer shows only for ACTIVE and NEXT_UNLOCKED; every other status hides it.
		/// </summary>
		private bool ShouldShowTimer(ShortEventTargetsGroupModel.EventTargetGroupsStatus status)
		{
			return status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.ACTIVE || 
				status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.NEXT_UNLOCKED;
		}
	}
}
