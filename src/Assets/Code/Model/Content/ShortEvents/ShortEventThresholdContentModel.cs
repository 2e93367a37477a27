/*
 * Holds one reward threshold of a short event. Its goal and bar position come from the caller,
 * while its id, icon, arrow, title, colour and reward come from the message.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventThresholdContentModel
    {
        public string Id { get; private set; }
        public int Goal { get; private set; }
        public float PositionOnBar { get; private set; }
        public AssetBundleEntryModel Icon { get; private set; }
        public AssetBundleEntryModel Arrow { get; private set; }
        public string TranslationId { get; private set; }
        public Color Color { get; private set; }
        public RewardContentModel Reward { get; private set; }

        public ShortEventThresholdContentModel(int goal, float positionOnBar, ShortEventThresholdMsg msg, Dictionary<string, RewardContentModel> rewards)
        {
            Id = msg.id;
            Goal = goal;
            PositionOnBar = positionOnBar;
            Icon = AssetBundleEntryModel.Create(msg.icon);
            Arrow = AssetBundleEntryModel.Create(msg.arrow);
            TranslationId = msg.titleId;
            // The colour is parsed from the message's hex string by ColorHelper.
            Color = ColorHelper.FromHex(msg.color);
            // Indexing throws KeyNotFoundException when msg.reward is not a key in rewards, so the
            // reward dictionary must be complete before thresholds are built.
            Reward = rewards[msg.reward];
        }
    }
}
