/*
 * Text label that shows the time left until Timestamp, framed by prefix and appendix TextParts
 * that can change once the time is up. Setting Timestamp or AutomaticUpdate, or enabling the
 * component, rebuilds the text and restarts a once-per-second Timer task, which stops itself at
 * the finish. With negative set it shows time elapsed since Timestamp instead and never finishes.
 */
using System;
using System.Linq;
using UnityEngine;
using Dallato;
using Dallato.Options;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements
{
    public class TimerTextContent : Dallato.TextContent
    {
        [Serializable]
        private class TextPartPerState
        {
            public TextPart normal;

            public bool overrideForFinished;
            public TextPart finished;

            /// <summary>
            /// The finished variant applies only when overrideForFinished is ticked; otherwise
            /// normal is used in both cases.
            /// </summary>
            public TextPart Get( bool finished )
            {
                return (overrideForFinished && finished) ? this.finished : normal;
            }
        }
        [SerializeField]
        private TextPartPerState prefix;
        [SerializeField]
        private TextPartPerState appendix;
        [SerializeField]
        private bool negative;

        private float timestamp;

        [SerializeField]
        private bool showTimeWhenFinished = true;
        [SerializeField]
        private bool includeSeconds = true;

        /// <summary>
        /// -1 means no per-second task is registered.
        /// </summary>
        private int taskId = -1;

        private bool automaticUpdate = true;

        public float Timestamp
        {
            set
            {
                timestamp = value;
                // Re-runs OnEnable so the text and the timer task reflect the new value at once.
                OnEnable();
            }
            get
            {
                return timestamp;
            }
        }

        public bool AutomaticUpdate
        {
            get
            {
                return automaticUpdate;
            }
            set
            {
                automaticUpdate = value;
                OnEnable();
            }
        }

        private void OnEnable()
        {
            StopTimer();
            if (automaticUpdate)
            {
                StartTimer();
            }

            UpdateText();
        }

        private void OnDisable()
        {
            StopTimer();
        }

        private void StartTimer()
        {
            // A second task is never added while one is registered, and none is started for a
            // countdown that has already finished.
            if (taskId == -1 && !IsFinished())
            {
                taskId = Timer.AddSecondTask( UpdateText );
            }
        }

        private void StopTimer()
        {
            if (taskId != -1)
            {
                Timer.RemoveTask( taskId );
                taskId = -1;
            }
        }

        private void UpdateText()
        {
            Text = prefix.Get( IsFinished() ).Evaluate() +GetTimeText() + appendix.Get( IsFinished() ).Evaluate();

            if (IsFinished())
            {
                StopTimer();
            }
        }

        private string GetTimeText()
        {
            if (IsFinished() && !showTimeWhenFinished)
            {
                return String.Empty;
            }

            // E.g. Timestamp 100 and TimeFromStart 130 give -30; negative flips it to 30 seconds
            // elapsed, otherwise it is clamped to 0.
            float remainingSecs = Timestamp - Timer.TimeFromStart;

            if (negative)
            {
                remainingSecs *= -1;
            }

            return Timer.RemainingTimeToString( Mathf.Max( 0, remainingSecs ), includeSeconds );
        }

        private bool IsFinished()
        {
            // A negative timer counts up and is never treated as finished.
            return (Timestamp <= Timer.TimeFromStart) && !negative;
        }
    }
}
