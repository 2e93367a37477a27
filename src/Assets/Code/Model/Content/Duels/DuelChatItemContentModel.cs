/*
 * Turns a duel chat message into a chat item. The item is an icon when the message carries an icon
 * bundle entry and plain text otherwise.
 */
using Assets.Code.Utils;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Duels
{
	public class DuelChatItemContentModel
	{
		public DuelChatItemContentModel(DuelChatMsg msg)
		{
			Id = msg.id;
			TranslationId = msg.translationId;
			// For text items Icon is left null.
			if (msg.iconAssetBundleEntry != null)
			{
				Icon = AssetBundleEntryModel.Create(msg.iconAssetBundleEntry);
				Type = DuelChatItemType.Icon;
			}
			else
			{
				Type = DuelChatItemType.Text;
			}
		}

		public string Id { get; private set; }

		public DuelChatItemType Type { get; private set; }

		public string TranslationId { get; private set; }

		public AssetBundleEntryModel Icon { get; private set; }
	}
}
