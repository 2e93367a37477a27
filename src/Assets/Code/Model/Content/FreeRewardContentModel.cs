/*
 * Wraps one free reward entry from a content message, keeping its id and translation key and
 * adding its maximum amount.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class FreeRewardContentModel : TranslatableItemContentModel
	{
		public FreeRewardContentModel(FreeRewardMsg freeReward)
			: base(freeReward.id, freeReward.translationId)
		{
			MaxAmount = freeReward.maxAmount;
		}

		public int MaxAmount { get; private set; }
	}
}
