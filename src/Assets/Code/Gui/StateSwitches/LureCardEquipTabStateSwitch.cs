/*
 * Defines a three-state switch, BASIC, EQUIPPED or NEW, and the serializable parameter class built
 * on its State enum; the overridden DefaultState returns BASIC, the zero value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LureCardEquipTabStateParameter : StateParameters<LureCardEquipTabStateSwitch.State> { }

    public class LureCardEquipTabStateSwitch : StateSwitch<LureCardEquipTabStateParameter, LureCardEquipTabStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            EQUIPPED,
            NEW,
        }


        protected override LureCardEquipTabStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
