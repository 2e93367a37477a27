/*
 * Defines a three-state switch, BASIC, LOW_WARNING or HIGH_WARNING, with the serializable
 * parameter class typed by its enum; the overridden DefaultState returns BASIC, the enum's zero
 * value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class MinigameTutorialWarningStateParameter : StateParameters<MinigameTutorialWarningStateSwitch.State> { }

    public class MinigameTutorialWarningStateSwitch : StateSwitch<MinigameTutorialWarningStateParameter, MinigameTutorialWarningStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LOW_WARNING,
            HIGH_WARNING,
        }


        protected override MinigameTutorialWarningStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
