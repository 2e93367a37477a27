/*
 * Six-state switch, BASIC plus five thumbnail kinds, with its entry type; BASIC is the default.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class QuestFeedThumbnailStateParameter : StateParameters<QuestFeedThumbnailStateSwitch.State>
    {

    }

    public class QuestFeedThumbnailStateSwitch : StateSwitch<QuestFeedThumbnailStateParameter, QuestFeedThumbnailStateSwitch.State>
    {
        /// <summary>
        /// Members are saved by number, so adding one anywhere but the end shifts the states
        /// already saved.
        /// </summary>
        public enum State
        {
            BASIC,
            FISH_THUMBNAIL,
            DUELS,
            WEIGHT,
            POINTS,
            RARITY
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
