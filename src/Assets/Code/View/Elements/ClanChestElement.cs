/*
 * Shows a clan chest's state, crown progress, level and countdown, and raises infoClicked when its
 * info button is pressed. The chest status selects the info state, and whether the chest is active
 * decides which of the two timers is visible.
 */
using System;
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Gui;
using Assets.Code.Utils;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;
using Dallato;

namespace Assets.Code.View.Elements
{
	public class ClanChestElement : SetupableElement<ClanChestModel>
	{
		public event Action infoClicked;

		[SerializeField]
		private ProgressBar bar;

		[SerializeField]
		private ButtonInjector infoButton;

		[SerializeField]
		private TimerTextContent timerEndsIn;

		[SerializeField]
		private TimerTextContent timerStartsIn;

		[SerializeField]
		private TextContent levelText;

		[SerializeField]
		private ClanBoosterStatesStateSwitch chestInfoStateSwitch;

		[SerializeField]
		private ToggleStateSwitch chestLockStateSwitch;

		[SerializeField]
		private bool isLocked = true;

		private void Awake()
		{
			infoButton.clicked += OnInfoButtonClicked;
		}

		protected override void OnModelChanged()
		{
			if (chestInfoStateSwitch != null)
			{
				// Status is converted by its numeric value, so ClanChestStatus and the switch's
				// State must list matching values. The lock shows when the player cannot
				// participate.
				chestInfoStateSwitch.Switch((ClanBoosterStatesStateSwitch.State)this.model.Status);
				chestLockStateSwitch.Switch(!model.CanParticipate);
			}

			if (this.bar != null)
			{
				this.bar.MaxValue = this.model.CurrentLevelRequiredCrowns;
				this.bar.CurrentValue = this.model.CurrentLevelCrowns;
			}

			setupChestTimers();

			if (this.levelText != null)
			{
				// E.g. level 3 of 10 shows "3/10".
				this.levelText.Text = this.model.Level + "/" + this.model.LevelCount;
			}
		}

		private void setupChestTimers()
		{
			if (this.model.Status == ClanChestStatus.Active)
			{
				if (this.timerEndsIn != null)
				{
					this.timerEndsIn.gameObject.SetActive(true);
					this.timerEndsIn.Timestamp = this.model.EndTime.Timestamp;
				}
				if (this.timerStartsIn != null)
				{
					this.timerStartsIn.gameObject.SetActive(false);
				}
			}
			else
			{
				// Any status other than Active hides the ends-in timer but still points it at
				// NextTime. It shows the starts-in timer counting down to that same time.
				if (this.timerEndsIn != null)
				{
					this.timerEndsIn.gameObject.SetActive(false);
					this.timerEndsIn.Timestamp = this.model.NextTime.Timestamp;
				}
				if (this.timerStartsIn != null)
				{
					this.timerStartsIn.gameObject.SetActive(true);
					this.timerStartsIn.Timestamp = this.model.NextTime.Timestamp;
				}
			}
		}

		private void OnInfoButtonClicked()
		{
			if (this.infoClicked != null)
			{
				this.infoClicked();
			}
		}
	}
}
