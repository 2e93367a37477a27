/*
 * Shows one short event threshold: its translated title, its point goal as a localised score
 * string, its icon and colour, whether it was achieved, and the items of its current reward pack.
 * The SetupableElement base calls OnModelChanged when a model is set, and that call redraws
 * everything, ending with the pack list.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ShortEventThreesholdRewardElement : SetupableElement<ShortEventThreshold>
    {
        [SerializeField]
        private LockitTextContent titleText;

        [SerializeField]
        private TextContent pointsText;

        [SerializeField]
        private AssetBundleSpriteQuadContent icon;

        [SerializeField]
        private PackElement[] packElements;

        [SerializeField]
        private PackLayout packElementsLayout;

        [SerializeField]
        private ElementVisibilityStateSwitch grantedRewardStateSwitch;

        protected override void OnModelChanged()
        {
            titleText.Text = model.TranslationId;
            // The goal is formatted through the championshipWindow_score lockit entry, and the
            // title and points text share the threshold colour.
            pointsText.Text = Lockit.GetLockit("championshipWindow_score", model.Goal);
            icon.AssetBundleEntryModel = model.Icon;
            titleText.Color = model.Color;
            pointsText.Color = model.Color;
            grantedRewardStateSwitch.Visible = model.Achieved;
            SetupRewardList();
        }

        private void SetupRewardList()
        {
            // With 4 slots and 2 pack items, slots 0 and 1 are set up and slots 2 and 3 are
            // hidden. Revalidate runs after the loop, so the layout is rebuilt once the set of
            // active slots is final.
            for (var i = 0; i < packElements.Length; i++)
            {
                if (i < model.Reward.CurrentPack.PackElementModels.Count)
                {
                    packElements[i].gameObject.SetActive(true);
                    packElements[i].Setup(model.Reward.CurrentPack.PackElementModels[i]);
                }
                else
                {
                    packElements[i].gameObject.SetActive(false);
                }
            }

            packElementsLayout.Revalidate();
        }
    }
}
