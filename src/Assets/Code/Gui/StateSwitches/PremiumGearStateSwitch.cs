/*
 * Declares the serializable per-state entry type and a switch over BASIC, REGULAR and PREMIUM.
 * Switch finds the entry whose State matches the requested value and applies it, and BASIC is the
 * starting default.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PremiumGearStateParameter : StateParameters<PremiumGearStateSwitch.State>
    {

    }

    public class PremiumGearStateSwitch : StateSwitch<PremiumGearStateParameter, PremiumGearStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            REGULAR,
            PREMIUM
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
