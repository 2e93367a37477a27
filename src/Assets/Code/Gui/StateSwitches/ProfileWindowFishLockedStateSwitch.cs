/*
 * Declares the entry type and a switch over BASIC, FISH_ACHIEVED and FISH_LOCKED that starts in
 * BASIC. Once initialized, calling Switch with the state that is already current does nothing.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ProfileWindowFishLockedStateParameter : StateParameters<ProfileWindowFishLockedStateSwitch.State>
    {

    }

    public class ProfileWindowFishLockedStateSwitch : StateSwitch<ProfileWindowFishLockedStateParameter, ProfileWindowFishLockedStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH_ACHIEVED,
            FISH_LOCKED
        }

        protected override State DefaultState
        {
            get
            {
                return State.BASIC;
            }
        }
    }
}
