/*
 * Base class for content items, holding only the id given at construction.
 */
namespace Assets.Code.Model.Content.Item
{
	public class ItemContentModel
	{
		public ItemContentModel(string id)
		{
			Id = id;
		}

		public string Id { get; private set; }
	}
}
