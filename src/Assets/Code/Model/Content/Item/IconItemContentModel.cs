/*
 * Adds small and large icons to a translatable item. They come either from messages, converted
 * with AssetBundleEntryModel.Create, or from ready-made models. The two-argument constructor
 * leaves both icons null until a subclass calls Setup.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item
{
	public class IconItemContentModel : TranslatableItemContentModel
	{
		public IconItemContentModel(string id, string translationId, AssetBundleEntryMsg smallIcon, AssetBundleEntryMsg largeIcon) : base(id, translationId)
		{
			Setup(AssetBundleEntryModel.Create(smallIcon), AssetBundleEntryModel.Create(largeIcon));
		}

		public IconItemContentModel(string id, string translationId, AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon) : base(id, translationId)
		{
			Setup(smallIcon, largeIcon);
		}

		public IconItemContentModel(string id, string translationId) : base(id, translationId)
		{}

		public AssetBundleEntryModel SmallIcon { get; private set; }

		public AssetBundleEntryModel LargeIcon { get; private set; }

        /// <summary>
        /// By default the pack icon is the large icon; subclasses may override it.
        /// </summary>
        public virtual AssetBundleEntryModel PackIcon { get { return LargeIcon; } }

		protected void Setup(AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon)
		{
			SmallIcon = smallIcon;
			LargeIcon = largeIcon;
		}
	}
}
