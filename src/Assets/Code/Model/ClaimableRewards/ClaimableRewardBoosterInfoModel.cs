/*
 * Resolves the display data for a booster part of a claimable reward. It comes either from a
 * content booster looked up by id or, when the proto has no booster id, from the asset and
 * translation fields in the proto itself.
 */
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.ClaimableRewards
{
    public class ClaimableRewardBoosterInfoModel
    {
        public ClaimableRewardBoosterInfoModel(ClaimableRewardBoosterInfo proto, Content.ContentModel content)
        {
            // Only this branch sets Booster. In the other branch it stays null, which is how
            // callers tell a content booster from one described only by the proto.
            if (proto.boosterIdSpecified)
            {
                Booster = content.GetBooster(proto.boosterId);
                
                Model = Booster.AssetModel;
                SmallIcon = Booster.SmallIcon;
                LargeIcon = Booster.LargeIcon;
                TranslationId = Booster.TranslationId;
            }
            else
            {
                Model = AssetBundleEntryModel.Create(proto.model);
                SmallIcon = AssetBundleEntryModel.Create(proto.smallIcon);
                LargeIcon = AssetBundleEntryModel.Create(proto.largeIcon);
                TranslationId = proto.translationId;
            }
        }

        public BoosterContentModel Booster { get; private set; }
        public AssetBundleEntryModel Model { get; private set; }
        public AssetBundleEntryModel SmallIcon { get; private set; }
        public AssetBundleEntryModel LargeIcon { get; private set; }
        public string TranslationId { get; private set; }
    }
}
