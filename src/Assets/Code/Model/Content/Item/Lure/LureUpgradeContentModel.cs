/*
 * Builds one lure upgrade level from its message: a fusion price, a percentage probability, and a
 * weight and points value that share one base figure. The base figure is the mean of a log-normal
 * weight distribution, scaled down by ten and offset by the settings' minimum and added fish
 * weight. When a fish model is given, weight and points are scaled by that fish's maxima and shown
 * in kilograms; otherwise both are multiplied by 100 and shown as a percentage.
 */
using System;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code.Model.Content.Item.Lure
{
    public class LureUpgradeContentModel : ModelItemContentModel
    {
        public LureUpgradeContentModel(LureUpgradeMsg lureUpgrade, SettingsContentModel settings, FishContentModel fishModel)
            : base(lureUpgrade.id, lureUpgrade.id, lureUpgrade.smallIconAssetBundleEntry, lureUpgrade.largeIconAssetBundleEntry, lureUpgrade.modelAssetBundleEntry)

        {
            UpgradePrice = new PriceContentModel(lureUpgrade.fusionPrice);
            // The message fraction becomes a percentage, so 0.25 is stored as 25.
            Probability = lureUpgrade.probablity*100;
            var weight = GetMeanWeightValue(lureUpgrade, settings);
            Weight = weight;
            Points = weight;
            FusionQuantity = lureUpgrade.fusionQuantity;
            // Weight and Points start from the same base value and only differ after this scaling
            // step.
            if (fishModel != null)
            {
                Weight *= fishModel.MaxFishWeight;
                Points *= fishModel.MaxPoints;
                IsWeightValueAvailable = true;
            }
            else
            {
                Weight *= 100;
                Points *= 100;
            }

            FusionExpReward = lureUpgrade.fuseExpReward;
        }

        private float GetMeanWeightValue(LureUpgradeMsg lureUpgrade, SettingsContentModel settings)
        {
            // e raised to meanWeight plus half the squared deviance is the mean of a log-normal
            // distribution; with meanWeight 0 and deviance 0 this gives 1, divided by 10 is 0.1,
            // plus both settings offsets.
            return Mathf.Pow((float) Math.E, lureUpgrade.meanWeight + Mathf.Pow(lureUpgrade.weightStandardDeviance, 2)/2)/10f + settings.MinFishWeight + settings.AddedFishWeight;
        }

        public PriceContentModel UpgradePrice { get; protected set; }
        public float Probability { get; private set; }
        public bool IsWeightValueAvailable { get; private set; }
        public float Weight { get; private set; }
        public int FusionQuantity { get; private set; }
        public int FusionExpReward { get; private set; }
        /// <summary>
        /// With a fish model, Weight 3.46 prints as "3.5kg"; without one, a base of 0.123 becomes
        /// 12.3 and prints as "12%".
        /// </summary>
        public string FormatedWeight()
        {
            var weightMetricSystem = IsWeightValueAvailable ? "kg" : "%";
            return Weight.ToString(LureWeightModifierFormat) + weightMetricSystem;
        }

        private string LureWeightModifierFormat { get { return IsWeightValueAvailable ? "F1" : "F0"; } }

        public float Points { get; private set; }
    }
}
