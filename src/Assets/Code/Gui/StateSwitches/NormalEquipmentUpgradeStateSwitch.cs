/*
 * Defines a five-state switch, BASIC, UPGRADE, SKIP, CLAIM and MAX, together with the serializable
 * parameter class built on its State enum; the overridden DefaultState returns BASIC, value 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class NormalEquipmentUpgradeStateParameter : StateParameters<NormalEquipmentUpgradeStateSwitch.State> { }

    public class NormalEquipmentUpgradeStateSwitch : StateSwitch<NormalEquipmentUpgradeStateParameter, NormalEquipmentUpgradeStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            UPGRADE,
            SKIP,
            CLAIM,
            MAX,
        }


        protected override NormalEquipmentUpgradeStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
