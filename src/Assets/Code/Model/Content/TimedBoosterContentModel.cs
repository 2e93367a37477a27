/*
 * Describes a timed booster item with icons, a model, an unlock time and an instant unlock price.
 * Its per-league parameters live in a BoosterParamsPack built from the message and the shared
 * parameter dictionary, and both the league flag and the league lookup forward to that pack.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class TimedBoosterContentModel : ModelItemContentModel, AbstractBoosterContentModel
    {
        private readonly BoosterParamsPack paramsPack;
        public int UnlockTime { get; private set; }
        public SinglePriceContentModel UnlockPrice { get; private set; }
        public bool SpecifiedForLeagues { get { return paramsPack.SpecifiedForLeagues; } }

        public TimedBoosterContentModel(TimedBoosterMsg msg, Dictionary<string, BoosterParamsContentModel> boosterParams)
            : base(msg.id, msg.translationId, AssetBundleEntryModel.Create(msg.smallIconAssetBundleEntry), AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry), AssetBundleEntryModel.Create(msg.modelAssetBundleEntry))
        {
            paramsPack = new BoosterParamsPack(msg.paramsPack, boosterParams);
            UnlockTime = msg.unlockTime;
            // UnlockPrice comes from the message's instant unlock cost and is kept apart from
            // UnlockTime.
            UnlockPrice = new SinglePriceContentModel(msg.unlockInstantCost);
        }

        /// <summary>
        /// Forwards to the pack, so how a league's parameters are chosen is decided entirely there.
        /// </summary>
        public BoosterParamsContentModel GetParamsForLeague(string leagueId)
        {
            return paramsPack.GetParamsForLeague(leagueId);
        }
    }
}
