/*
 * Shows the absolute stats of one lure upgrade content model.
 */
using Assets.Code.Model.Content.Item.Lure;

namespace Assets.Code.View.Elements.lureAlbum
{
    public class CurrentLureUpgradeStatsElement : LureUpgradeStatsElement
    {
        LureUpgradeContentModel model;

        /// <summary>
        /// The model must be stored before base.Setup, which reads Points, Probability and Weight
        /// through these overrides.
        /// </summary>
        public void Setup(LureUpgradeContentModel model)
        {
            this.model = model;
            base.Setup();
        }

        protected override float Points { get { return model.Points; } }
        protected override float Probability { get { return model.Probability; } }
        protected override float Weight { get { return model.Weight; } }
        protected override bool IsWeightValueAvailable { get { return model.IsWeightValueAvailable; } }

    }
}
