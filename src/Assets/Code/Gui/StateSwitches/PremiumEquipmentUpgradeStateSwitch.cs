/*
 * Defines a two-state switch, BASIC or PREMIUM, and the serializable parameter class typed by its
 * State enum; the overridden DefaultState returns BASIC, whose underlying value is 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PremiumEquipmentUpgradeStateParameter : StateParameters<PremiumEquipmentUpgradeStateSwitch.State> { }

    public class PremiumEquipmentUpgradeStateSwitch : StateSwitch<PremiumEquipmentUpgradeStateParameter, PremiumEquipmentUpgradeStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            PREMIUM,
        }


        protected override PremiumEquipmentUpgradeStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
