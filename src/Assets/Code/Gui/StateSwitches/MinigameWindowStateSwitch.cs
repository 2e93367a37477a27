/*
 * Defines a three-state minigame window switch and its serializable parameter class, and adds an
 * overload that turns a MinigameStatus into one of those states and then switches to it.
 */
using Assets.Code.Enums;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class MinigameWindowStateParameter : StateParameters<MinigameWindowStateSwitch.State> { }

    public class MinigameWindowStateSwitch : StateSwitch<MinigameWindowStateParameter, MinigameWindowStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            MINIGAME,
            WAIT_FOR_ACTION,
        }

        protected override MinigameWindowStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }

        /// <summary>
        /// The five listed statuses map to MINIGAME, WAIT_FOR_ACTION maps to its namesake, and any
        /// other status falls to BASIC; for example PULL_OUT gives MINIGAME.
        /// </summary>
        internal void Switch(MinigameStatus state)
        {
            MinigameWindowStateSwitch.State switchState;

            switch (state)
            {
                case MinigameStatus.INSTANT_FISHING:
                case MinigameStatus.FIGHTING:
                case MinigameStatus.PULL_IN:
                case MinigameStatus.PULL_OUT:
                case MinigameStatus.FINISHED:
                    switchState = State.MINIGAME;
                    break;
                case MinigameStatus.WAIT_FOR_ACTION:
                    switchState = State.WAIT_FOR_ACTION;
                    break;
                default:
                    switchState = State.BASIC;
                    break;
            }

            // Resolves to the overload taking State, not to this one.
            Switch(switchState);
        }
    }
}
