/*
 * Defines a six-state switch for a level star, from BASIC through ACTIVE, DISABLED, LAST_STAR,
 * UPGRADE and HALF, with its serializable parameter class; BASIC is returned as DefaultState.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LevelStarStateParameter : StateParameters<LevelStarStateSwitch.State> { }

    public class LevelStarStateSwitch : StateSwitch<LevelStarStateParameter,LevelStarStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ACTIVE,
            DISABLED,
            LAST_STAR,
            UPGRADE,
            HALF,
        }


        protected override LevelStarStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
