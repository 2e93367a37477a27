/*
 * Shows the free-booster reward state from a FreeRewardModel and raises clicked when its button is
 * pressed. Each model update sets the panel state, the animator flag, one icon per pending reward
 * slot and the countdown to the next reward.
 */
using Assets.Code.Model.Player;
using Dallato;
using Assets.Code.Gui.StateSwitches;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class FreeBoosterElement : UpdatableElement<FreeRewardModel>
	{
		[SerializeField]
		private FreeBoosterStateSwitch stateSwitch;
		[SerializeField]
		private Animator animator;
		[SerializeField]
		private FreeBoosterIconStateSwitch[] freeRewards;
		[SerializeField]
		private TimerTextContent timer;
		[SerializeField]
		private Gui.Button button;
		private static readonly int BOOSTER_ARRIVED_BOOL_HASH = Animator.StringToHash("boosterArrived");

		public event Action clicked;

		protected override void OnModelUpdated()
		{
			stateSwitch.Switch(model.Amount > 0 ? FreeBoosterStateSwitch.State.BOOSTER_ARRIVED : FreeBoosterStateSwitch.State.BOOSTER_AWAITING);
			// The animator bool is set only while the animator is active and enabled; otherwise it
			// is skipped.
			if (animator.isActiveAndEnabled)
			{
				animator.SetBool(BOOSTER_ARRIVED_BOOL_HASH, model.Amount > 0);
			}

			// Icons fill from the left: Amount 2 with three icons marks icons 0 and 1 as arrived
			// and icon 2 as awaiting.
			for(int i = 0; i < freeRewards.Length; i++)
			{
				freeRewards[i].Switch(i < model.Amount ? FreeBoosterIconStateSwitch.State.BOOSTER_ARRIVED : FreeBoosterIconStateSwitch.State.BOOSTER_AWAITING);
			}

			timer.Timestamp = model.NextRewardTimestamp;
		}

		private void Awake()
		{
			button.clicked += OnButtonClicked;
		}

		private void OnButtonClicked(Gui.Button button)
		{
			if (clicked != null)
			{
				clicked();
			}
		}
	}
}
