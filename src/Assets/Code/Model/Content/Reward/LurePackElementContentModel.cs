/*
 * A pack element for a lure item. It keeps the lure model and reports the lure's fish icon as its
 * pack icon.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Lure;

namespace Assets.Code.Model.Content.Reward
{
    public class LurePackElementContentModel : PackElementContentModel
    {
        public LureContentModel LureContentModel { get; private set; }

        public override PackElementType Type { get { return PackElementType.LURE; } }
        /// <summary>
        /// This override replaces the icon the base constructor took from the lure, so readers of
        /// PackIcon get FishIcon instead.
        /// </summary>
        public override AssetBundleEntryModel PackIcon { get { return LureContentModel.FishIcon; } }

        public LurePackElementContentModel(LureContentModel lureModel) : base(lureModel)
        {
            LureContentModel = lureModel;
        }
    }
}
