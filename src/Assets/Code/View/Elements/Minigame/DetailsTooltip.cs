/*
 * Fills a fishing details tooltip with one bar per point source. All bars share the largest
 * absolute value as their maximum, so their lengths compare directly. Luck can be negative and has
 * two bars: the bar matching its sign gets the value and the other is set to 0.
 */
using Assets.Code.Model.Minigame;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Minigame
{
	public class DetailsTooltip : TemplatedTooltipElement<FishingDetailsModel>
	{
		[SerializeField]
		private ProgressBar pointsforLevel;
		[SerializeField]
		private ProgressBar pointsForBuffs;
		[SerializeField]
		private ProgressBar pointsForPerks;
		[SerializeField]
		private ProgressBar pointsForCombo;
		[SerializeField]
		private ProgressBar pointsForLuckPositive;
		[SerializeField]
		private ProgressBar pointsForLuckNegative;
		[SerializeField]
		private TextContent totalPointsText;
		[SerializeField]
		private TextContent luckAmountText;

		protected override void OnModelChanged()
		{
			// Example: level 40, buffs 10, perks 0, combo 20 and luck -50 give a maximum of 50, so
			// the negative luck bar is full and the level bar is at 0.8.
			var maxValue = Mathf.Max(new[] { Model.PointsForLevel, Model.PointsForBuffs, Model.PointsForPerks, Model.PointsForCombo, Mathf.Abs(Model.PointsForLuck)});
			pointsforLevel.Setup(Model.PointsForLevel, maxValue);
			pointsForBuffs.Setup(Model.PointsForBuffs, maxValue);
			pointsForPerks.Setup(Model.PointsForPerks, maxValue);
			pointsForCombo.Setup(Model.PointsForCombo, maxValue);
			// Positive luck gets an explicit plus sign. Zero or negative luck prints as is, e.g.
			// -5.
			if (Model.PointsForLuck > 0)
			{
				pointsForLuckPositive.Setup(Model.PointsForLuck, maxValue);
				pointsForLuckNegative.Setup(0, maxValue);
				luckAmountText.Text = "+" + Model.PointsForLuck;
			}
			else
			{
				pointsForLuckPositive.Setup(0, maxValue);
				pointsForLuckNegative.Setup(Mathf.Abs(Model.PointsForLuck), maxValue);
				luckAmountText.Text = Model.PointsForLuck.ToString();
			}
			totalPointsText.Text = Model.TotalPoints.ToString();
		}
	}
}
