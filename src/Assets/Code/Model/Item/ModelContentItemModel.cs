/*
 * Adds the content item's asset model entry to the icon layer, read from the content on each
 * access.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public class ModelContentItemModel<T> : IconContentItemModel<T> where T : ModelItemContentModel
    {
        public ModelContentItemModel(T contentItem) : base(contentItem)
        {
        }

        public virtual AssetBundleEntryModel AssetModel
        {
            get { return contentItem.AssetModel; }
        }
    }
}
