/*
 * Shows a countdown to a contest end time and drives its animator. The warning bool is set
 * timeToWarning seconds before the end, and the endContest trigger fires at the end. Both are
 * scheduled with Timer.AddTask, and their ids are kept so Stop and OnDestroy can remove them.
 */
using Dallato;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestTimerElement : MonoBehaviour
    {
        private static readonly int END_CONTEST_HASH = Animator.StringToHash("endContest");
        private static readonly int WARNING_PARAMETER = Animator.StringToHash("counter");
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private TimerTextContent timer;

        private int warningTimerId;
        private int endContestTimerId;

        /// <summary>
        /// Seconds before the end at which the warning starts.
        /// </summary>
        [SerializeField]
        private float timeToWarning = 8;
        /// <summary>
        /// Read only inside Setup. When false, Setup sets only the text timestamp and schedules
        /// neither the warning nor the end trigger.
        /// </summary>
        private bool useWarning = true;


        public void SetUseWarning(bool useWarning)
        {
            this.useWarning = useWarning;
        }

        public void Stop()
        {
            Timer.RemoveTask(warningTimerId);
            Timer.RemoveTask(endContestTimerId);
        }

        public void Setup(float timestamp)
        {
            timer.Timestamp = timestamp;
            // Both values use Timer's clock. With timestamp 100 and TimeFromStart 80, the contest
            // ends in 20 s.
            float relativeTimeStamp = timestamp - Timer.TimeFromStart;
            if (useWarning)
            {
                // The end time has already passed, so the warning and the end are shown at once
                // and nothing is scheduled.
                if (relativeTimeStamp < 0)
                {
                    ShowWarning();
                    EndContest();
                    return;
                }

                // With 5 s left and timeToWarning 8, the warning shows now and only the end is
                // scheduled, 5 s ahead.
                if (relativeTimeStamp < timeToWarning)
                {
                    ShowWarning();
                    StartEndContestTimer(relativeTimeStamp);
                    return;
                }
                // With 20 s left, the warning is scheduled in 12 s and the end in 20 s.
                StartWarningTimer(relativeTimeStamp - timeToWarning);
                StartEndContestTimer(relativeTimeStamp);
            }
        }

        private void OnDestroy()
        {
            Stop();
        }

        private void StartWarningTimer(float time)
        {
            warningTimerId = Timer.AddTask(ShowWarning, time);
        }

        private void StartEndContestTimer(float time)
        {
            endContestTimerId = Timer.AddTask(EndContest, time);
        }

        public void EndContest()
        {
            animator.SetTrigger(END_CONTEST_HASH);
        }

        private void ShowWarning()
        {
            animator.SetBool(WARNING_PARAMETER, true);
        }
    }
}
