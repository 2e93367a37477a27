/*
 * Turns a shop content object into an IShopItem by testing its runtime type against four known
 * types in a fixed order. Booster content is wrapped together with the player's backpack. Lure and
 * premium booster models are already shop items and are returned as they are. Any other
 * ShopItemContentModel gets a plain ShopItemModel wrapper.
 */
using UnityEngine;
using System;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;

namespace Assets.Code.Utils
{
    public class ShopHelper
    {
        public static IShopItem CreateItem(object contentModel, BackpackModel backpack)
        {
            BoosterShopItemContentModel boosterContent = contentModel as BoosterShopItemContentModel;
            if (boosterContent != null)
            {
                return new BoosterShopItemModel(boosterContent, backpack);
            }

            // The same object is returned, not a copy, so later changes to the item also change
            // the content passed in.
            LureShopItemModel luresShopItemModel = contentModel as LureShopItemModel;
            if (luresShopItemModel != null)
            {
                return luresShopItemModel;
            }

            PremiumBoosterShopItemModel premiumBoosterShopItemModel = contentModel as PremiumBoosterShopItemModel;
            if (premiumBoosterShopItemModel != null)
            {
                return premiumBoosterShopItemModel;
            }

            // The first matching test wins, so moving this check earlier would change which
            // wrapper an object gets if the types overlap.
            ShopItemContentModel itemContentModel = contentModel as ShopItemContentModel;
            if (itemContentModel != null)
            {
                return new ShopItemModel(itemContentModel);
            }
            else
            {
                // Null input also ends here, because each as-cast of null yields null and every
                // test fails.
                throw new ArgumentException();
            }
        }
    }
}
