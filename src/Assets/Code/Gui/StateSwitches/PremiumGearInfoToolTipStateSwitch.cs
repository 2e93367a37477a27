/*
 * Defines a switch with BASIC, HIDDEN and VISIBLE states, configured through
 * PremiumGearInfoToolTipStateParameter entries; Awake applies BASIC unless a switch has already
 * happened.
 */
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class PremiumGearInfoToolTipStateSwitch : StateSwitch<PremiumGearInfoToolTipStateParameter, PremiumGearInfoToolTipStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            HIDDEN,
            VISIBLE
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
