/*
 * Two-state lock switch with no BASIC member, so UNLOCKED is both the first member and the
 * default.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class TutorialLockStateParameter : StateParameters<TutorialLockStateSwitch.State>
    {

    }

    public class TutorialLockStateSwitch : StateSwitch<TutorialLockStateParameter, TutorialLockStateSwitch.State>
    {
        public enum State
        {
            UNLOCKED,
            LOCKED
        }

        /// <summary>
        /// Write-only: true switches to LOCKED and false to UNLOCKED, and setting the current value
        /// again does nothing.
        /// </summary>
        public bool Lock { set { Switch(value ? State.LOCKED : State.UNLOCKED); } }

        protected override State DefaultState
        {
            get
            {
                return State.UNLOCKED;
            }
        }
    }
}
