/*
 * Adds small and large icon access to a translatable content item, reading both from the wrapped
 * content item on every access.
 */
using Assets.Code.Model.Content.Item;
using UnityEngine;

namespace Assets.Code.Model.Item
{
    public class IconContentItemModel<T> : TranslatableContentItemModel<T> where T : IconItemContentModel
    {
        public IconContentItemModel(T contentItem) : base(contentItem)
        {
        }

        public virtual AssetBundleEntryModel SmallIcon
        {
            get { return contentItem.SmallIcon; }
        }

        public virtual AssetBundleEntryModel LargeIcon
        {
            get { return contentItem.LargeIcon; }
        }
    }
}
