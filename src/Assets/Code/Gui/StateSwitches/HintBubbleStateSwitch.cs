/*
 * Defines a nine-state switch, BASIC plus eight direction states covering four corners and four
 * sides, with its serializable parameter class; DefaultState returns BASIC, the zero value of the
 * enum.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class HintBubbleStateParameter : StateParameters<HintBubbleStateSwitch.State> { }

    public class HintBubbleStateSwitch : StateSwitch<HintBubbleStateParameter, HintBubbleStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LEFT_BOTTOM,
            RIGHT_BOTTOM,
            LEFT_TOP,
            RIGHT_TOP,
            BOTTOM,
            TOP,
            LEFT,
            RIGHT,
        }


        protected override HintBubbleStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
