using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class ClanAvatarContentModel
	{
		public ClanAvatarContentModel(ClanAvatarMsg msg)
		{
			Id = msg.id;
			Icon = AssetBundleEntryModel.Create(msg.icon);
		}

		public int Id { get; private set; }
		public AssetBundleEntryModel Icon { get; private set; }
	}
}
