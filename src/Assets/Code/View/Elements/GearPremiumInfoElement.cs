/*
 * Fills a two-column comparison tooltip for a gear model, with regular values in one column and
 * premium values in the other. OnModelChanged reads the last entry of each upgrade list, and the
 * perk counts, and writes them as formatted strings into two serialized groups of four text
 * fields.
 */
using System.Linq;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class GearPremiumInfoElement : TemplatedTooltipElement<GearModel>
    {
        [SerializeField]
        private ValueTexts regularTexts;
        [SerializeField]
        private ValueTexts premiumTexts;

        protected override void OnModelChanged()
        {
            // Only the final upgrade of each list is shown. Enumerable.Last throws if either list
            // is empty, so the model must carry at least one upgrade of each kind.
            var regularUpgrade = Model.RegularUpgrades.Last();
            var premiumUpgrade = Model.PremiumUpgrades.Last();

            regularTexts.probability.Text = "+" + regularUpgrade.ProbabilityBonus + "%";
            premiumTexts.probability.Text = "+" + premiumUpgrade.ProbabilityBonus + "%";
            
            // No "+" prefix here, so a bonus of 15 shows as "15%".
            regularTexts.speed.Text =  regularUpgrade.DamageBonus + "%";
            premiumTexts.speed.Text = premiumUpgrade.DamageBonus + "%";
            
            regularTexts.profficency.Text = "x1";
            premiumTexts.profficency.Text = "x" + Model.PremiumProfficiencyMultiplier;
            
            // The regular column counts only the perk slots whose content item is not premium,
            // while the premium column counts every perk in the model.
            regularTexts.bonusses.Text = Model.PerkSlots.Count(p => !p.ContentItem.Premium).ToString();
            premiumTexts.bonusses.Text = Model.Perks.Count.ToString();
        }

        /// <summary>
        /// Holds one column's four text fields. It is serializable so they can be assigned in the
        /// inspector.
        /// </summary>
        [System.Serializable]
        public class ValueTexts
        {
            public TextContent probability;
            public TextContent speed;
            public TextContent profficency;
            public TextContent bonusses;
        }
    }
}
