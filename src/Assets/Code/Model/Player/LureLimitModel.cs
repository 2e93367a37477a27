/*
 * Decides whether a limited lure is visible and usable, and gives the reason when it is not.
 * Server TimeLimitedLureInfo sets visibility, usability and an optional time when usability
 * changes, while UpdateUses sets the remaining uses; both reschedule a Timer task for that time.
 * When the task fires, usability is switched off if it was on, and requestRefresh asks listeners
 * to fetch fresh data. Usable and UsabilityDisableReasonTextId rely on the same two checks.
 */
using System;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class LureLimitModel : BaseUpdatableModel
    {
        /// <summary>
        /// Id of the pending Timer task. UpdateTimer removes it before scheduling a new one, so at
        /// most one task is outstanding.
        /// </summary>
        private int timerTaskId;

        private bool time_visibilityEnabled;
        private bool time_usabilityEnabled;
        private TimeModel time_timeToChangeUsability;

        #region Main

        public LureLimitModel(
            bool hasTimeLimit,
            bool hasUseAmountLimit
        )
        {
            HasTimeLimit = hasTimeLimit;
            HasUseAmountLimit = hasUseAmountLimit;
        }

        public event Action requestRefresh;

        public bool IsLimited
        {
            get { return HasTimeLimit || HasUseAmountLimit; }
        }

        public bool HasTimeLimit { get; private set; }
        public bool HasUseAmountLimit { get; private set; }

        #endregion


        #region VisibilityAndUsability
        
        public bool Visible
        {
            // Lures without a time limit are always visible; otherwise the server flag decides.
            get { return !HasTimeLimit || time_visibilityEnabled; }
        }

        public bool Usable
        {
            get
            {
                return !(
                    // ! CAUTION !
                    // This statement should ALWAYS negate the same UsabilityDisabledBecause... as in
                    // "UsabilityDisableReasonTextId".
                    // I.e. "Usable" and "UsabilityDisableReasonTextId" MUST NOT return inconsistent results.
                    UsabilityDisabledBecauseOfTimeLimit ||
                    UsabilityDisabledBecauseOfUseAmountLimit
                );
            }
        }

        public bool UsabilityDisabledBecauseOfTimeLimit
        {
            get { return HasTimeLimit && !time_usabilityEnabled; }
        }

        public TimeModel TimeToChangeUsability
        {
            // Returns null both when no change time was sent and once that time has passed. The
            // reason text uses this to tell a lure that is not yet active from one whose time has
            // ended.
            get { return time_timeToChangeUsability == null || time_timeToChangeUsability.IsFinished ? null : time_timeToChangeUsability; }
        }


        public bool UsabilityDisabledBecauseOfUseAmountLimit
        {
            get
            {
                // Example: with a use limit and UseAmount 0 the lure is unusable, while 1 or more
                // keeps it usable.
                return HasUseAmountLimit && !( UseAmount > 0 );
            }
        }

        public int UseAmount { get; private set; }


        public string UsabilityDisableReasonTextId
        {
            get {

                // The time limit is checked first, so a lure blocked for both reasons reports the
                // time reason.
                if (Usable) return string.Empty;
                if (UsabilityDisabledBecauseOfTimeLimit)
                    return TimeToChangeUsability == null
                        ? "specialLureInactive_timeHasEnded"
                        : "specialLureInactive_inactiveYet";
                return "specialLureInactive_lackOfUses";
            }
        }

        #endregion


        #region Update

        public void Update(TimeLimitedLureInfo info)
        {
            time_visibilityEnabled = info.isVisible;
            time_usabilityEnabled = info.isUsable;
            // Converted now to an absolute TimeModel, so later reads measure against the current
            // time.
            time_timeToChangeUsability = info.usabilityChangeInSpecified ? TimeModel.FromSecondsFromNow(info.usabilityChangeIn) : null;

            UpdateTimer();

            SignalUpdate();
        }

        public void UpdateUses(int uses)
        {
            // Does not signal an update itself; it only sets the amount and reschedules the timer.
            UseAmount = uses;

            UpdateTimer();
        }

        private void UpdateTimer()
        {
            Timer.RemoveTask(timerTaskId);

            if (TimeToChangeUsability != null)
                timerTaskId = Timer.AddTask(OnUsabilityChanged, TimeToChangeUsability.TimeToEnd);
        }

        private void OnUsabilityChanged()
        {
            // Only an enabled lure is switched off here. A lure waiting to become active stays
            // disabled until refreshed data arrives.
            if (time_usabilityEnabled)
            {
                time_usabilityEnabled = false;
                SignalUpdate();
            }

            if (requestRefresh != null)
                requestRefresh();
        }

        #endregion
    }
}
