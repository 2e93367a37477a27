/*
 * Shows one booster in the league details view: its large icon loaded from an asset bundle, and
 * the number of lure cards it grants in that league.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Booster;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Elements
{
    public class LeagueDetailsBoosterElement : MonoBehaviour
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private TextContent lureAmountText;

        public void Setup(TimedBoosterContentModel booster, BoosterParamsContentModel boosterParams)
        {
            icon.AssetBundleEntryModel = booster.LargeIcon;

            lureAmountText.Text = boosterParams.LureCardsAmount.ToString();
        }
    }
}
