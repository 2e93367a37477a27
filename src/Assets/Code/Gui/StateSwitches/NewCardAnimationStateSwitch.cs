/*
 * Defines a four-state switch in which NEW_CARD_UPGRADABLE is its own member, value 3, beside
 * NEW_CARD and UPGRADABLE, plus its serializable parameter class; DefaultState returns BASIC.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class NewCardAnimationStateParameter : StateParameters<NewCardAnimationStateSwitch.State> { }

    public class NewCardAnimationStateSwitch : StateSwitch<NewCardAnimationStateParameter, NewCardAnimationStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            NEW_CARD,
            UPGRADABLE,
            NEW_CARD_UPGRADABLE,
        }


        protected override NewCardAnimationStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
