/*
 * Records the size category the server reports for one collection fish, with null meaning the fish
 * is not caught. Visibility is answered by the visible-fish model it was last given.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FishInCollectionModel : BaseUpdatableModel
    {
        private FishSizeCategoryContentModel fishSizeCategory;
        private VisibleFishModel visibleFish;

        public FishInCollectionModel(FishContentModel fish, VisibleFishModel visibleFish)
        {
            Fish = fish;
            this.visibleFish = visibleFish;
        }

        public void Update(FishSizeCategoryContentModel fishSizeCategory, VisibleFishModel visibleFish)
        {
            FishSizeCategory = fishSizeCategory;
            // This replaces the visibility source too, but only the size change goes through
            // UpdateValue.
            this.visibleFish = visibleFish;
        }

        public FishContentModel Fish { get; private set; }

        public FishSizeCategoryContentModel FishSizeCategory
        {
            get { return fishSizeCategory; }
            private set { UpdateValue(ref fishSizeCategory, value); }
        }

        public int FishSizeIntValue
        {
            // The value is one more than the FishSize enum value, which leaves zero for uncaught
            // fish; for example, a FishSize of value 0 gives 1.
            get { return FishSizeCategory != null ? (int) FishSizeCategory.FishSize + 1 : 0; }
        }

        public bool IsCaught
        {
            get { return FishSizeCategory != null; }
        }

        public bool IsVisible
        {
            get { return visibleFish.IsFishVisible(Fish.Id); }
        }
    }
}
