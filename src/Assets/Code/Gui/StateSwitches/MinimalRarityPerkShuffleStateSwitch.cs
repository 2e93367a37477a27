/*
 * Defines a seven-state switch, BASIC plus six rarity states, with its serializable parameter
 * class; DefaultState returns BASIC.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class MinimalRarityPerkShuffleStateParameter : StateParameters<MinimalRarityPerkShuffleStateSwitch.State> { }

    public class MinimalRarityPerkShuffleStateSwitch : StateSwitch<MinimalRarityPerkShuffleStateParameter, MinimalRarityPerkShuffleStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            MYTHICAL,
            EPIC,
            RARE,
            COMMON,
            /// <summary>
            /// LEGENDARY and SPECIAL are declared after COMMON, giving them values 5 and 6.
            /// </summary>
            LEGENDARY,
            SPECIAL,
        }


        protected override MinimalRarityPerkShuffleStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
