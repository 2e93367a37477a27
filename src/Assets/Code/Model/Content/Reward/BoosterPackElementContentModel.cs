/*
 * A pack element for a booster item. It takes its id, translation id, icons and model from the
 * booster, and keeps the booster itself so PackContentModel.FirstBoosterItem can return it.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Booster;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>
    /// Boosters are filed into their own BoosterPackElementModels list by PackElementsContentModel.
    /// </summary>
    public class BoosterPackElementContentModel : PackElementContentModel
    {
        public override PackElementType Type { get { return PackElementType.BOOSTER; } }
        public BoosterContentModel Booster { get; private set; }

        public BoosterPackElementContentModel(BoosterContentModel booster) : base(booster)
        {
            Booster = booster;
        }
    }
}
