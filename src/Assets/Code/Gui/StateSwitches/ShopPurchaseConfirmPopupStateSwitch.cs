/*
 * Six-state switch with its entry type: BASIC plus five purchase kinds, from BUY_SOFT_CURRENCY to
 * BUY_SPECIAL_BOOSTER.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ShopPurchaseConfirmPopupStateParameter : StateParameters<ShopPurchaseConfirmPopupStateSwitch.State>
    {

    }

    public class ShopPurchaseConfirmPopupStateSwitch : StateSwitch<ShopPurchaseConfirmPopupStateParameter, ShopPurchaseConfirmPopupStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            BUY_SOFT_CURRENCY,
            BUY_BOOSTER,
            BUY_CARD,
            BUY_BUFF,
            BUY_SPECIAL_BOOSTER
        }

        protected override State DefaultState
        {
            get
            {
                // Awake forces BASIC, so a purchase state takes effect only after a caller
                // switches to it.
                return State.BASIC;
            }
        }
    }
}
