/*
 * Wraps the item list of a reward summary; the given list is stored by reference, not copied.
 */
using System.Collections.Generic;

namespace Assets.Code.Model.ClaimableRewards
{
	public class ClaimableRewardSummaryModel
	{
		public List<ClaimableRewardItemModel> Items { get; private set; }

		public ClaimableRewardSummaryModel(List<ClaimableRewardItemModel> items)
		{
			Items = items;
		}
	}
}
