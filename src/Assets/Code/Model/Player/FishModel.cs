/*
 * Data for one caught fish: its content entry, size category, weight and points, all fixed in the
 * constructor behind private setters.
 */
using Assets.Code.Model.Content.Fish;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FishModel
    {
        public FishModel(FishContentModel contentModel, FishSizeCategoryContentModel size, float weight, int points)
        {
            ContentModel = contentModel;
            Size = size;
            Weight = weight;
            Points = points;
        }

        public FishContentModel ContentModel { get; private set; }
        public FishSizeCategoryContentModel Size { get; private set; }
        public float Weight { get; private set; }
        public int Points { get; private set; }
    }
}
