/*
 * Gives an item model its Id and TranslationId from a content item. Both come from the content
 * item's Id.
 */
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
	public class ContentItemModel<T> : ItemModel where T : ItemContentModel
	{
		protected T contentItem;

		public ContentItemModel(T contentItem)
		{
			this.contentItem = contentItem;
		}

		public override string Id { get { return contentItem.Id; } }
		public override string TranslationId { get { return contentItem.Id; } }
	}
}
