/*
 * Builds clan settings from content messages: creation price, trophy thresholds, clan size, text
 * length limits and a list of clan chests. Each chest resolves its reward id against the shared
 * reward lookup when it is constructed. A chest's Booster property asks that reward for its
 * current pack on every read, so the booster follows the player's last unlocked fishery or league.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Setting
{
    public class ClanChestSettingsContentModel
    {
        private RewardContentModel reward;

        public ClanChestSettingsContentModel(ClanChestMsg msg, Dictionary<string, RewardContentModel> rewards)
        {
            Id = msg.id;
            RequiredHooks = msg.requiredHooks;
            Icon = AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry);
            // msg.reward must be a key in rewards, or the constructor throws KeyNotFoundException.
            reward = rewards[msg.reward];
        }

        public string Id { get; private set; }
        public int RequiredHooks { get; private set; }
        public AssetBundleEntryModel Icon { get; private set; }
        public Item.Booster.BoosterContentModel Booster
        {
            get
            {
                // Evaluated on every read. If the reward has no matching mapping and no default
                // pack, CurrentPack is null and this read throws NullReferenceException.
                return reward.CurrentPack.FirstBoosterItem;
            }
        }
    }

    public class ClanSettingsContentModel
    {
        public ClanSettingsContentModel(ClanSettingsMsg message, List<ClanChestMsg> chests, Dictionary<string, RewardContentModel> rewards)
        {
            CreatePrice = new PriceContentModel(message.createPrice);
            RequiredThropiesThreshold = message.clanRequiredThropiesThresholds;
            MaxClanSize = message.clanSize;
            // Every chest message is turned into a model that shares the same rewards lookup.
            Chests = chests.Select(c => new ClanChestSettingsContentModel(c, rewards)).ToList();
            // Sorts chests by required hooks ascending. List.Sort is not stable, so chests with
            // equal RequiredHooks may come out in any order.
            Chests.Sort((c1, c2) => c1.RequiredHooks.CompareTo(c2.RequiredHooks));
            ClanNameLength = new MinMaxModel(message.clanNameLength);
            ClanDescriptionLength = new MinMaxModel(message.clanDescriptionLength);
            MaxChatMessageLength = message.maxWallMessageLength;
            CardRequestReminderTime = message.cardRequestReminderTime;
        }
        public PriceContentModel CreatePrice { get; private set; }
        public List<int> RequiredThropiesThreshold { get; private set; }
        public int MaxClanSize { get; private set; }
        public List<ClanChestSettingsContentModel> Chests { get; private set; }
        public MinMaxModel ClanNameLength { get; private set; }
        public MinMaxModel ClanDescriptionLength { get; private set; }
        public int MaxChatMessageLength { get; private set; }
        public int CardRequestReminderTime { get; private set; }
    }
}
