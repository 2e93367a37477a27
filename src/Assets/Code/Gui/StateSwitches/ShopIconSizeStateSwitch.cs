/*
 * Switch with BASIC and three size states, LARGE, MEDIUM and SMALL, plus its entry type. Only each
 * state's entry decides what that size changes.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ShopIconSizeStateParameter : StateParameters<ShopIconSizeStateSwitch.State>
    {

    }

    public class ShopIconSizeStateSwitch : StateSwitch<ShopIconSizeStateParameter, ShopIconSizeStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LARGE,
            MEDIUM,
            SMALL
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
