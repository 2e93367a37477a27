/*
 * Shows a short event's progress on a scaled bar with one clickable icon per threshold, and lists
 * the reward pack of the selected threshold. Setup gives the bar scale an initializer that links
 * each scale element's icon to a threshold and subscribes to its selection event. The resulting
 * threshold-to-icon map is shared by the initial choice and by later selections. Each selection
 * refills the reward slots and the goal text, and moves the highlight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.Bar;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ShortEventInfoRewardElementRedesign : MonoBehaviour, Dallato.ISetupable<ShortEventModel>
	{
		[SerializeField] private Dallato.TextContent pointsText;
		[SerializeField] private Dallato.PackLayout rewardPackLayout;
		[SerializeField] private PackElement[] rewardElements;
		[SerializeField] private Dallato.TextContent targetAmountText;
		[SerializeField] private ProgressBarScale barScale;

		private ShortEventThreshold choosenThreeshold;

		/// <summary>
		/// Filled only by the bar-scale initializer and cleared at the start of each Setup, so a
		/// repeated setup does not hit Add's duplicate-key exception.
		/// </summary>
		private Dictionary<ShortEventThreshold, ShortEventInfoThreesholdIconElementRedesign> threesholdToElement =
			new Dictionary<ShortEventThreshold, ShortEventInfoThreesholdIconElementRedesign>();

		public void Setup(ShortEventModel model)
		{
			pointsText.Text = model.Progress.ToString();
			
			threesholdToElement.Clear();

			barScale.SetupInitializer(new ProgressBarScale.ScaleELementInitialize((data) =>
			{
				var iconElement = data.Element.GetComponent<ShortEventInfoThreesholdIconElementRedesign>();
				// ScaleIndex indexes model.Thresholds directly, so scale element n must belong to
				// threshold n.
				var threeshold = model.Thresholds[data.ScaleIndex];
				threesholdToElement.Add(threeshold, iconElement);
				iconElement.Setup(threeshold);
				iconElement.choosen += OnThreesholdChoosen;
			}));
			
			barScale.Setup(0,
				model.ThreesholdsOnBarPosition.ConvertAll<SplitProgressBarParam>((a) =>
				{
					return new SplitProgressBarParam(a.Position, a.ProgressRequired);
				}),
				model.Progress);

			OnThreesholdChoosen(GetInitialThreeshold());
		}

		private void OnThreesholdChoosen(ShortEventThreshold threeshold)
		{
			// Slots are filled up to the pack size and the rest are hidden: 4 slots and 2 pack
			// items show slots 0 and 1 and hide 2 and 3.
			for (var i = 0; i < rewardElements.Length; i++)
			{
				if (i < threeshold.Reward.CurrentPack.PackElementModels.Count)
				{
					rewardElements[i].gameObject.SetActive(true);
					rewardElements[i].Setup(threeshold.Reward.CurrentPack.PackElementModels[i]);
				}
				else
				{
					rewardElements[i].gameObject.SetActive(false);
				}
			}

			targetAmountText.Text = threeshold.Goal + Lockit.GetLockit("pts");
			choosenThreeshold = threeshold;
			
			// Compares by reference through object, so only the icon registered for this exact
			// threshold instance is highlighted.
			threesholdToElement.ForEach(e => e.Value.SetupChoosen((object)e.Key == (object)threeshold));
			rewardPackLayout.Revalidate();
		}
		
		private ShortEventThreshold GetInitialThreeshold()
		{
			// Takes the lowest goal not yet achieved: goals 100, 200 and 300 with only 100
			// achieved give 200. If all are achieved it falls back to the highest goal. If no
			// threshold is registered, Last throws.
			var threeshold = threesholdToElement.Keys.OrderBy(d => d.Goal).FirstOrDefault(d => d.Achieved == false);
			if (threeshold == null) threeshold = threesholdToElement.Keys.OrderBy(d => d.Goal).Last();
			
			return threeshold;
		}
    }
}
