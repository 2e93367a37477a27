/*
 * Nine-state switch with its serializable entry type: BASIC, five rarity levels from COMMON to
 * LEGENDARY, then DUEL, CHAMPIONSHIP and SPECIAL. It starts in BASIC.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class RarityStateParameter : StateParameters<RarityStateSwitch.State>
    {

    }

    public class RarityStateSwitch : StateSwitch<RarityStateParameter, RarityStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            COMMON,
            RARE,
            EPIC,
            MYTHICAL,
            LEGENDARY,
            DUEL,
            CHAMPIONSHIP,
            SPECIAL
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
