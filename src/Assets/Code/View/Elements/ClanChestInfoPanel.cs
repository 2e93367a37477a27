/*
 * Panel for the clan chest booster. It listens to the clan's Chest submodel and redraws on each
 * change. A redraw sets the status and lock switches and rebuilds a virtual list: the fixed chest
 * slot comes first, then members ordered by crowns with 1-based places. It also updates the level
 * text, progress bar, countdown and icon. Tapping the icon toggles a booster tooltip. While the
 * tooltip is open, the icon is moved in Z relative to the tooltip and put back when it closes.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanChestInfoPanel : ElementModelListener<ClanModel>
	{
		[SerializeField]
		private VirtualElementGroup virtualGroup;

		[SerializeField]
		private ClanMemberBoosterElement elementPrefab;

		[SerializeField]
		private ProgressBar progressBar;

		[SerializeField]
		private TextContent boosterLevelText;

		[SerializeField]
		private TimerTextContent timer;

		[SerializeField]
		private ClanBoosterStatesStateSwitch stateSwitch;

		[SerializeField]
		private ToggleStateSwitch chestLockStateSwitch;

		[SerializeField]
		private Button openButton;

		[SerializeField]
		private GameObject clanChestSlot;

		[SerializeField]
		private AssetBundleSpriteQuadContent icon;

		[SerializeField]
		private BoosterTooltipElementInjector boosterTooltip;

		private Vector3 initIconPosition;

		/// <summary>
		/// Updated only by the tooltip's shown and hidden events, so a tap toggles based on the
		/// tooltip's actual state.
		/// </summary>
		private bool isTooltipOpen;

		private bool isLocked = true;

		public event Action open;

		private void Awake()
		{
			openButton.clicked += OnOpenButtonClicked;
			// The icon consumes touch-down, and a tap on it toggles the tooltip.
			Util.GetGestureHandlers(icon.gameObject).touchDown.Add(Util.ConsumeTouchDown);
			Util.GetGestureHandlers(icon.gameObject).tap.Add(OnBoosterTap);
			boosterTooltip.Component.shown += OnBoosterTooltipShown;
			boosterTooltip.Component.hidden += OnBoosterTooltipHidden;
		}

		protected override void DoRegisterToModel()
		{
			// Registers on the Chest submodel rather than on the clan, so the panel redraws on
			// chest changes.
			Model.Chest.Register(OnModelChanged);
		}

		protected override void DoUnregisterFromModel()
		{
			Model.Chest.Unregister(OnModelChanged);
		}

		protected override int getModelUpdateCount()
		{
			// Reports -1 when no model is attached. Otherwise it uses the chest's own update
			// count.
			return (Model == null) ? (-1) : Model.Chest.UpdateCount;
		}

		protected override void OnModelChanged()
		{
			GetComponent<Widget>().RevalidateHierarchy();
			// The chest status is cast straight to the switch's state enum, so the two must share
			// numeric values.
			stateSwitch.Switch((ClanBoosterStatesStateSwitch.State)Model.Chest.Status);
			// The lock is shown when the clan cannot take part in the chest.
			chestLockStateSwitch.Switch(!Model.Chest.CanParticipate);
			virtualGroup.elements.Clear();
			// Sorting works on a copy, so the order of the model's member list is untouched.
			List<ClanMemberBoosterModel> list = new List<ClanMemberBoosterModel>(Model.Chest.Members);
			virtualGroup.AddOriginalObjects(new GameObject[1]
			{
				clanChestSlot.gameObject
			}, delegate(GameObject go, VirtualElement e, int i)
			{
				// The chest slot always comes first, with Z set to -20.
				e.Z = -20f;
			});
			// Members are sorted by crowns, descending. Places follow the sorted order: crowns 50,
			// 80 and 30 give places 2, 1 and 3.
			list.Sort((ClanMemberBoosterModel x, ClanMemberBoosterModel y) => y.Crowns - x.Crowns);
			list.ForEach(delegate(ClanMemberBoosterModel member)
			{
				member.Place = list.IndexOf(member) + 1;
			});
			virtualGroup.AddWithSetupable(elementPrefab, list);
			virtualGroup.NotifyElementListChanged();
			// Shown as level over level count, for example "3/10".
			boosterLevelText.Text = Model.Chest.Level + "/" + Model.Chest.LevelCount;
			progressBar.MinValue = 0f;
			progressBar.MaxValue = Model.Chest.CurrentLevelRequiredCrowns;
			progressBar.CurrentValue = Model.Chest.CurrentLevelCrowns;
			if (Model.Chest.IsEnabled)
			{
				// When the chest is enabled, an active chest counts down to its end time and any
				// other status counts down to its next time. When it is disabled, the timer keeps
				// its previous timestamp.
				timer.Timestamp = ((Model.Chest.Status != ClanChestStatus.Active) ? Model.Chest.NextTime.Timestamp : Model.Chest.EndTime.Timestamp);
			}
			icon.AssetBundleEntryModel = Model.Chest.Icon;
		}

		private void OnOpenButtonClicked(Button button)
		{
			if (this.open != null)
			{
				this.open();
			}
		}

		/// <summary>
		/// Returns true for every tap. Opening the tooltip first loads it with the booster's
		/// default parameters.
		/// </summary>
		private bool OnBoosterTap(TapInfo ti)
		{
			if (isTooltipOpen)
			{
				boosterTooltip.Component.Hide();
			}
			else
			{
				boosterTooltip.Component.Setup(Model.Chest.Booster.DefaultParams);
				boosterTooltip.Component.Show();
			}
			return true;
		}

		protected virtual void OnBoosterTooltipShown()
		{
			// The icon's local position is saved for restoring. Then its world Z is set to one
			// less than the tooltip's, keeping its X and Y.
			initIconPosition = icon.transform.localPosition;
			Vector3 position = icon.transform.position;
			position.z = boosterTooltip.Component.transform.position.z - 1f;
			icon.transform.position = position;
			isTooltipOpen = true;
		}

		protected virtual void OnBoosterTooltipHidden()
		{
			// Restores the local position saved when the tooltip opened.
			icon.transform.localPosition = initIconPosition;
			isTooltipOpen = false;
		}
	}
}
