/*
 * Holds a lure group's fishery condition, copied from its message.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
	public class FisheryConditionContentModel
	{
		public FisheryConditionContentModel(FisheryConditionMsg fisheryConditionMsg)
		{
			OffsetFromCurrent = fisheryConditionMsg.offsetFromCurrent;
			SingleFishery = fisheryConditionMsg.singleFishery;
		}

		public int OffsetFromCurrent { get; private set; }

        public bool SingleFishery { get; private set; }

	    /// <summary>
	    /// True only when the offset from the current fishery is 0 and singleFishery is set.
	    /// LureGroupContentModel.CardsFromLastLocation counts a group's cards only in this case.
	    /// </summary>
	    public bool CardsFromLastFishery { get { return OffsetFromCurrent == 0 && SingleFishery == true ; } }
	}
}
