/*
 * Declares purchasing over Unity IAP modules: initialize with product ids, then buy, consume and
 * look up items by id, with the outcomes of initialization and buying delivered through events.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Managers.InAppPurchase.Enums;
using Assets.Code.Managers.InAppPurchase.Models;
using UnityEngine.Purchasing.Extension;

namespace Assets.Code.Managers.InAppPurchase
{
    public interface InAppPurchaseManager
    {
        event Action initialized;
        event Action<InitializationFailureReason> initializationFailed;
        event Action<Purchase> itemBought;
        event Action<Item, PurchaseFailureReason> buyItemFailed;

        /// <summary>
        /// The separate first parameter makes at least one purchasing module required; more may
        /// follow.
        /// </summary>
        void InitializeWithItemIds(IEnumerable<string> itemIds, IPurchasingModule first, params IPurchasingModule[] modules);
        void BuyItem(string itemId, string developerPayload);
        void ConsumeItem(string itemtId);
        Item GetItem(string itemId);

        bool IsInitialized { get; }
        Store Store { get; }
    }
}
