/*
 * Defines a three-state switch choosing between ICONOGRAPHIC_DESCRIPTION and TEXT_DESCRIPTION
 * beside BASIC, with the serializable parameter class typed by its enum; DefaultState returns
 * BASIC, value 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PerkDetailsToolTipStateParameter : StateParameters<PerkDetailsToolTipStateSwitch.State> { }

    public class PerkDetailsToolTipStateSwitch : StateSwitch<PerkDetailsToolTipStateParameter, PerkDetailsToolTipStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ICONOGRAPHIC_DESCRIPTION,
            TEXT_DESCRIPTION,
        }


        protected override PerkDetailsToolTipStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
