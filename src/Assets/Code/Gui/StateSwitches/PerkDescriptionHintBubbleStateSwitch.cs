/*
 * Defines a two-state switch with only BASIC and VISIBLE, and no hidden member, plus its
 * serializable parameter class; DefaultState returns BASIC, the enum's first and zero member.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PerkDescriptionHintBubbleStateParameter : StateParameters<PerkDescriptionHintBubbleStateSwitch.State> { }

    public class PerkDescriptionHintBubbleStateSwitch : StateSwitch<PerkDescriptionHintBubbleStateParameter, PerkDescriptionHintBubbleStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            VISIBLE,
        }


        protected override PerkDescriptionHintBubbleStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
