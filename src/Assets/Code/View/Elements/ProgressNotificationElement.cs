/*
 * Plays a "progress" animator trigger when any of its registered ProgressNotification objects
 * reports progress, then clears progress on all of them. It listens to their progressUpdate events
 * only while the GameObject is active: OnEnable subscribes all of them and replays progress that
 * arrived while inactive, and OnDisable unsubscribes all.
 */
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ProgressNotificationElement : MonoBehaviour
    {
        /// <summary>
        /// Hashed once so SetTrigger does not hash the name on each call.
        /// </summary>
        private static readonly int PROGRESS_TRIGGER_HASH = Animator.StringToHash("progress");

        [SerializeField]
        private Animator animator;

        private List<ProgressNotification> notifications = new List<ProgressNotification>();

        public void Add(ProgressNotification notification)
        {
            notifications.Add(notification);

            // While inactive, subscription is left to OnEnable, which subscribes every listed
            // notification; subscribing here as well would double the handler.
            if (gameObject.activeInHierarchy)
            {
                notification.progressUpdate += OnProgressUpdate;
            }
        }

        public void Set(ProgressNotification notification)
        {
            // Clear unsubscribes before emptying the list, so the old notifications stop calling
            // back.
            Clear();
            Add(notification);
        }

        public void Remove(ProgressNotification notification)
        {
            notifications.Remove(notification);

            // Removing a handler that was never added is harmless for C# events, so this works
            // whether or not the element is active.
            notification.progressUpdate -= OnProgressUpdate;
        }

        public void Clear()
        {
            UnregisterForProgressUpdate();
            notifications.Clear();
        }

        private void OnEnable()
        {
            RegisterForProgressUpdate();

            // Catches progress reported while the object was inactive and not listening.
            if (HasProgress)
            {
                ShowAndClearProgress();
            }
        }

        private void OnDisable()
        {
            UnregisterForProgressUpdate();
        }

        private void OnProgressUpdate()
        {
            ShowAndClearProgress();
        }

        private void ShowAndClearProgress()
        {
            // One trigger covers all pending notifications; clearing afterwards keeps the next
            // update from replaying the same progress.
            if (HasProgress)
            {
                ShowProgress();
                ClearProgress();
            }
        }

        public void ShowProgress()
        {
            animator.SetTrigger(PROGRESS_TRIGGER_HASH);
        }

        private void ClearProgress()
        {
            notifications.ForEach(notification => notification.ClearProgress());
        }

        private void RegisterForProgressUpdate()
        {
            notifications.ForEach(notification => notification.progressUpdate += OnProgressUpdate);
        }

        private void UnregisterForProgressUpdate()
        {
            notifications.ForEach(notification => notification.progressUpdate -= OnProgressUpdate);
        }

        private bool HasProgress
        {
            get
            {
                return notifications.Any(notification => notification.HasProgress);
            }
        }
    }
}
