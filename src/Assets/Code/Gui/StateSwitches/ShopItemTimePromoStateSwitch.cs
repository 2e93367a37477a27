/*
 * Two-state switch, BASIC and CARD, with its serializable entry type. It starts in BASIC and
 * otherwise behaves as the generic StateSwitch.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ShopItemTimePromoStateParameter : StateParameters<ShopItemTimePromoStateSwitch.State>
    {

    }

    public class ShopItemTimePromoStateSwitch : StateSwitch<ShopItemTimePromoStateParameter, ShopItemTimePromoStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            CARD
        }

        protected override State DefaultState
        {
            get
            {
                return State.BASIC;
            }
        }
    }
}
