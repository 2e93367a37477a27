/*
 * Wraps a fish size category whose id names a FishSize member, and turns that size into a star
 * count.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Enums;

namespace Assets.Code.Model.Content.Fish
{
	public class FishSizeCategoryContentModel : TranslatableItemContentModel
	{
		public FishSizeCategoryContentModel(FishSizeCategoriesMsg sizeCategory)
			: base(sizeCategory.id, sizeCategory.translationId)
		{
			// The parse ignores case but throws on an id that matches no FishSize member.
			FishSize = (FishSize) System.Enum.Parse(typeof (FishSize), sizeCategory.id, true);
		}

		public FishSize FishSize { get; private set; }

		public int StarsCount
		{
			// One more than the size's numeric value, so a size whose value is 2 shows 3 stars.
			get { return 1 + (int) FishSize; }
		}
	}
}
