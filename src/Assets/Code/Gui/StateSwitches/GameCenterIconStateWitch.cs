/*
 * Defines a four-state switch for a platform-dependent icon and its serializable parameter type,
 * both built on the nested State enum; DefaultState returns BASIC, value 0, rather than any
 * platform state.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class GameCenterIconStateParameter : StateParameters<GameCenterIconStateSwitch.State> { }

    public class GameCenterIconStateSwitch : StateSwitch<GameCenterIconStateParameter, GameCenterIconStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            IOS,
            ANDROID,
            WP,
        }


        protected override GameCenterIconStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
