/*
 * Five-state switch over the ways a price can be shown, with its serializable entry type.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PriceElementStateParameter : StateParameters<PriceElementStateSwitch.State>
    {
    }

    public class PriceElementStateSwitch : StateSwitch<PriceElementStateParameter, PriceElementStateSwitch.State>
    {
        public enum State
        {
            SOFT_CURRENCY,
            HARD_CURRENCY,
            EXPERIENCE,
            IN_APP,
            FREE
        }

        protected override State DefaultState
        {
            get
            {
                // Unlike most switches here there is no BASIC member, so the default is
                // SOFT_CURRENCY, the first member.
                return State.SOFT_CURRENCY;
            }
        }
    }
}
