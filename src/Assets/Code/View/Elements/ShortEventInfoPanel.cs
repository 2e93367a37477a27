/*
 * Tabbed-window panel for a short event: the title, a progress bar whose threshold elements get an
 * icon and goal value, and one tab per target group. SetupPanel builds the bar, then the tabs,
 * then picks a default tab. Selecting a tab passes that group to the goals panel.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using System;
using UnityEngine;
using Assets.Code.View.Elements.Event;
 
namespace Assets.Code.View.Elements
{
	public class ShortEventInfoPanel : SimpleTabbedWindowPanel<global::Assets.Code.Model.Player.ShortEventModel>
	{
		[SerializeField]
		private ProgressBarScale barScale;
		
		[SerializeField]
		private global::Dallato.LockitTextContent eventTitleText;

		[SerializeField]
		private ElementVisibilityStateSwitch tabsVisible;

		[SerializeField]
		private EventGoalsInfoPanel goalsPanel;

		[SerializeField]
		private EventTargetsGroupTabs tabGroup;

		private void Awake()
		{
			tabGroup.RegisterOnButtonSelectedCallback(OnGroupSelected);
		}

		private void OnGroupSelected(Event.EventTargetGroupTab obj)
		{
			SwitchTargetGroup(obj.Model);
		}

		protected override void SetupPanel(ShortEventModel model)
		{
			this.eventTitleText.Text = model.Title;
			SetupBarScale(model);
            SetupGroupTabs(model);
			SetDefaultTab(model);
		}

		private void SetDefaultTab(ShortEventModel model)
		{
			var tabIdx = 0;

			// Advances while the next group is unlocked, stopping before the first locked one. For
			// example, unlocked, unlocked, locked gives index 1; index 0 is used even if group 0
			// is locked.
			while (tabIdx < model.TargetsGroups.Count-1 && !model.TargetsGroups[tabIdx+1].isLocked())
			{
				tabIdx++;
			}
			// GroupTabs must already exist, which is why SetupGroupTabs runs before this.
			tabGroup.Select(tabGroup.GroupTabs[tabIdx].Component);
		}

		private void SetupGroupTabs(ShortEventModel model)
		{
			// The tab strip is visible only with more than one group.
			tabsVisible.Visible = model.TargetsGroups.Count > 1;
			tabGroup.Setup(model.TargetsGroups);
		}

		private void SwitchTargetGroup(ShortEventTargetsGroupModel model)
		{
			goalsPanel.Setup(model);
		}
		
		private void SetupBarScale(ShortEventModel model)
		{
			// The closure captures the model passed to this call and indexes Thresholds by
			// ScaleIndex.
			barScale.SetupInitializer(new ProgressBarScale.ScaleELementInitialize(delegate(ProgressBarScale.ScaleElementData data)
			{
				data.Element.transform.Find("tresholdIcon").GetComponent<Assets.Code.Gui.AssetBundleObjects.AssetBundleSpriteQuadContent>().AssetBundleEntryModel = model.Thresholds[data.ScaleIndex].Icon;
				data.Element.transform.Find("pointsTresholdAmount1").GetComponent<global::Dallato.TextContent>().Text = model.Thresholds[data.ScaleIndex].Goal.ToString();
			}));
			barScale.Setup(0f, model.ThreesholdsOnBarPosition.ConvertAll(a => new Assets.Code.Gui.Bar.SplitProgressBarParam(a.Position, a.ProgressRequired)), model.Progress);
		}
	}
}
