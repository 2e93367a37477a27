/*
 * Switch over BASIC, BOOSTER and HCPACK with its entry type. Each state applies its own entry's
 * parameters after the defaults of the state being left.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ShopParticlesONStateParameter : StateParameters<ShopParticlesONStateSwitch.State>
    {

    }

    public class ShopParticlesONStateSwitch : StateSwitch<ShopParticlesONStateParameter, ShopParticlesONStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            BOOSTER,
            HCPACK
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
