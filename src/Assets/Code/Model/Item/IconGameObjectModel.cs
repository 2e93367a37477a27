/*
 * A GameObjectModel built from icon content: it takes its id and translation id from the content
 * model and reads both icon entries once, in the constructor.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public class IconGameObjectModel : GameObjectModel
    {
        public IconGameObjectModel(IconItemContentModel contentModel) : base(contentModel.Id, contentModel.TranslationId)
        {
            SmallIconAssetBundleEntry = contentModel.SmallIcon;
            LargeIconAssetBundleEntry = contentModel.LargeIcon;
        }

        public AssetBundleEntryModel SmallIconAssetBundleEntry { get; private set; }
        public AssetBundleEntryModel LargeIconAssetBundleEntry { get; private set; }
    }
}
