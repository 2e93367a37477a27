/*
 * Formats an offer's value multiplier badge. A Percent multiplier shows a minus sign before the
 * value and turns the percent marker on, so 20 reads "-20". MultiplyValue shows "x" before the
 * value with the marker off, so 3 reads "x3". Any other type leaves the text and marker unchanged.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class OfferedBundleMultiplierValueBadge : MonoBehaviour
    {
        [SerializeField]
        private TextContent valueText;

        [SerializeField]
        private ToggleStateSwitch percentStateSwitch;

        public void Setup(OfferValueMultiplier multiplier)
        {
            switch (multiplier.Type)
            {
                case OfferValueMultiplierType.Percent:
                    valueText.Text = "-" + multiplier.Value;
                    percentStateSwitch.Switch(true);
                    break;
                case OfferValueMultiplierType.MultiplyValue:
                    valueText.Text = "x" + multiplier.Value;
                    percentStateSwitch.Switch(false);
                    break;
            }
        }
    }
}
