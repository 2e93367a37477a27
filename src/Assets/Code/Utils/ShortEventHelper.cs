/*
 * Orders short events for display and maps numeric difficulty levels to color-switch states.
 * Compare is a comparison delegate: higher ShowPriority first, then Active before Approaching
 * before any other status. Within the same status, the nearer deadline comes first.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;

using System;

using UnityEngine;

namespace Assets.Code.Utils
{
    public class ShortEventHelper
    {
        public static int Compare(ShortEventModel e1, ShortEventModel e2)
        {
            // Negated so higher priority sorts first: priorities 5 and 2 give -(1) = -1, so 5 goes
            // ahead.
            int cmpStatus = -e1.ShowPriority.CompareTo(e2.ShowPriority);

            if (cmpStatus != 0)
            {
                return cmpStatus;
            }


            // Status only decides the order when priorities tie.
            cmpStatus = Compare(e1.Status, e2.Status);

            if (cmpStatus != 0)
            {
                return cmpStatus;
            }
            else if (e1.Status == ShortEventModel.EventStatus.Active)
            {
                // Both events are Active here because their statuses matched; the one with less
                // time left until EndTime comes first.
                return e1.EndTime.TimeToEnd.CompareTo(e2.EndTime.TimeToEnd);
            }
            else if (e1.Status == ShortEventModel.EventStatus.Approaching)
            {
                // Approaching events are ordered by time until their StartTime, so the event that
                // opens soonest goes first.
                return e1.StartTime.TimeToEnd.CompareTo(e2.StartTime.TimeToEnd);
            }
            // Events with equal priority that share any other status compare as equal.
            return 0;
        }

        /// <summary>
        /// Ranks Active first, then Approaching, then the rest. For example, Active against
        /// Approaching gives -1, and Approaching against Active gives 1.
        /// </summary>
        private static int Compare(ShortEventModel.EventStatus s1, ShortEventModel.EventStatus s2)
        {
            if (s1 == s2)
            {
                return 0;
            }
            else if (s1 == ShortEventModel.EventStatus.Active)
            {
                return -1;
            }
            else if (s2 == ShortEventModel.EventStatus.Active)
            {
                return 1;
            }
            else if (s1 == ShortEventModel.EventStatus.Approaching)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Levels 1 to 4 map to EASY through EXTREME; 0, negatives and anything above 4 fall back
        /// to BASIC.
        /// </summary>
        public static DifficultyLevelColorSwitchStateSwitch.State GetDifficulty(int difficulty)
        {
            switch (difficulty)
            {
                case 1:
                    return DifficultyLevelColorSwitchStateSwitch.State.EASY;
                case 2:
                    return DifficultyLevelColorSwitchStateSwitch.State.MEDIUM;
                case 3:
                    return DifficultyLevelColorSwitchStateSwitch.State.HARD;
                case 4:
                    return DifficultyLevelColorSwitchStateSwitch.State.EXTREME;
                default:
                    return DifficultyLevelColorSwitchStateSwitch.State.BASIC;

            }
        }
    }
}
