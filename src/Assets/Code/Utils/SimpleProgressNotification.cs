/*
 * Holds one has-progress flag and raises progressUpdate only when the flag actually changes, so
 * repeated SetupProgress or ClearProgress calls fire no extra events.
 */
using Assets.Code.Model.Player;

using System;


namespace Assets.Code.Utils
{
    public class SimpleProgressNotification : ProgressNotification
    {
        private bool hasProgress = false;

        public void SetupProgress()
        {
            HasProgress = true;
        }

        public bool HasProgress
        {
            get => hasProgress;
            set
            {
                if (hasProgress != value)
                {
                    hasProgress = value;
                    // Raised after the new value is stored, so handlers that read HasProgress see
                    // the updated flag.
                    progressUpdate?.Invoke();
                }
            }
        }

        public event Action progressUpdate;

        public void ClearProgress()
        {
            HasProgress = false;
        }
    }
}
