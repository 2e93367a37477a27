/*
 * Extends an icon item with the asset bundle entry for its model. The constructors either convert
 * raw messages, take ready-made entries, or leave icons and model unset so a subclass can supply
 * them later through the protected Setup overloads.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item
{
    public class ModelItemContentModel : IconItemContentModel
    {
        public ModelItemContentModel(string id, string translationId, AssetBundleEntryMsg smallIcon, AssetBundleEntryMsg largeIcon, AssetBundleEntryMsg assetModel)
            : base(id, translationId, smallIcon, largeIcon)
        {
            // The message is converted with AssetBundleEntryModel.Create before it is stored.
            Setup(AssetBundleEntryModel.Create(assetModel));
        }

        public ModelItemContentModel(string id, string translationId, AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon, AssetBundleEntryModel assetModel)
            : base(id, translationId, smallIcon, largeIcon)
        {
            Setup(assetModel);
        }

        /// <summary>
        /// This overload leaves AssetModel null until a subclass calls Setup.
        /// </summary>
        public ModelItemContentModel(string id, string translationId) : base(id, translationId)
        {
        }

        public AssetBundleEntryModel AssetModel { get; private set; }

        /// <summary>
        /// Sets both icons through the two-argument overload, then stores the model entry.
        /// </summary>
        protected void Setup(AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon, AssetBundleEntryModel model)
        {
            Setup(smallIcon, largeIcon);
            Setup(model);
        }

        protected void Setup(AssetBundleEntryModel assetModel)
        {
            AssetModel = assetModel;
        }
    }
}
