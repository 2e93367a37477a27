/*
 * Shows how much a lure's stats grow, each prefixed with a plus sign: from the current upgrade to
 * the next, or, with useLast, from the previous upgrade to the current one.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Item.Lure;

namespace Assets.Code.View.Elements.lureAlbum
{
    public class NextUpgradeLureStatsElement : LureUpgradeStatsElement
    {
        LureModel model;
        bool useLast;

        public void Setup(LureModel model, bool useLast = false)
        {
            this.useLast = useLast;
            // && binds tighter than ||, so useLast alone enables the display; otherwise the lure
            // must be below MaxLevel and UPGRADEABLE. When disabled, the fields are hidden and the
            // stored model is not replaced.
            if (model.Level < model.MaxLevel && 
                model.UpgradeableStatus == Enums.UpgradeableStatus.UPGRADEABLE || 
                useLast)
            {
                this.model = model;
                SetEnabled(true);
                Setup();
            }
            else
            {
                SetEnabled(false);
            }
        }

        protected override bool IsWeightValueAvailable { get { return model.IsWeightValueAvailable; } }

        /// <summary>
        /// A current weight of 2.0 and a next weight of 2.5 give 0.5, shown as +0.5kg.
        /// </summary>
        protected override float Weight { get { return useLast ? model.CurrentUpgrade.Weight - model.PreviousUpgrade.Weight : model.NextUpgrade.Weight - model.CurrentUpgrade.Weight; } }
        protected override float Probability { get { return useLast ? model.CurrentUpgrade.Probability - model.PreviousUpgrade.Probability : model.NextUpgrade.Probability - model.CurrentUpgrade.Probability; } }
        protected override float Points { get { return useLast ? model.CurrentUpgrade.Points - model.PreviousUpgrade.Points : model.NextUpgrade.Points - model.CurrentUpgrade.Points; } }

        protected override string WeightText { get { return "+" + base.WeightText; } }
        protected override string PointsText { get { return "+" + base.PointsText; } }
        protected override string ProbabilityText { get { return "+" + base.ProbabilityText; } }
    }
}
