/*
 * Switch with BASIC and three slot kinds, CARD_SLOT, IN_APP_PURCHASE and BOOSTER, plus its entry
 * type. GetStateName returns the current member's name, such as CARD_SLOT.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class SingleShopItemSlotStateParameter : StateParameters<SingleShopItemSlotStateSwitch.State>
    {
    }

    public class SingleShopItemSlotStateSwitch : StateSwitch<SingleShopItemSlotStateParameter, SingleShopItemSlotStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            CARD_SLOT,
            IN_APP_PURCHASE,
            BOOSTER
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
