/*
 * Defines a three-state switch for a message popup, BASIC, CRASH or UPDATE, and its serializable
 * parameter class on the same enum; the default reported is BASIC, value 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class MessagePopupStateParameter : StateParameters<MessagePopupStateSwitch.State> { }

    public class MessagePopupStateSwitch : StateSwitch<MessagePopupStateParameter, MessagePopupStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            CRASH,
            UPDATE,
        }


        protected override MessagePopupStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
