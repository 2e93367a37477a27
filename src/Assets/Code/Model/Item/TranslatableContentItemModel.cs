/*
 * Takes the translation id from the wrapped content item, not from the model itself.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public class TranslatableContentItemModel<T> : ContentItemModel<T> where T : TranslatableItemContentModel
    {
        public TranslatableContentItemModel(T contentItem) : base(contentItem)
        {
        }

        public override string TranslationId
        {
            get { return contentItem.TranslationId; }
        }
    }
}
