/*
 * Declares the content all boosters share: a large icon, a translation id and an asset entry.
 */
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Content.Item.Booster
{
    public interface AbstractBoosterContentModel
    {
        AssetBundleEntryModel LargeIcon { get; }
        string TranslationId { get; }
        AssetBundleEntryModel AssetModel { get; }
		
    }
}
