/*
 * Waiting popup driven by an animator "IsOpen" flag. Open sets the flag, and Hide clears it and
 * defers the close callback by a frame, so reopening in between cancels the close. A wifi warning
 * icon appears only after a delay, and clearing the problem cancels the pending timer. Throbber
 * part and content visibility are toggled separately.
 */
using System.Collections;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
    public class ThrobberPopup : Popup
    {
        private static readonly int IS_OPEN_BOOL_HASH = Animator.StringToHash("IsOpen");

        [SerializeField] private GameObject windowContent;
        [SerializeField] private Animator animator;
        [SerializeField] private LockitTextContent text;
        [SerializeField] private WifiIconVisibilityStateSwitch wifiStateSwitch;
        [SerializeField] private GameObject throbberPartRoot;
        [SerializeField] private float timeToShowWifiProblem = 5;

        /// <summary>
        /// Holds the sentinel while no wifi warning task is pending.
        /// </summary>
        private int wifiProblemTaskId = Timer.UNINITIALIZED_TASK_ID;
        private bool isOpen;

        private void Start()
        {
            // The throbber part starts hidden until SetThrobberPartVisible(true) is called.
            SetThrobberPartVisible(false);
        }

        public override void Open()
        {
            base.Open();
            SetOpen(true);
        }

        public void SetThrobberPartVisible(bool visible)
        {
            throbberPartRoot.SetActive(visible);
        }

        public void SetWifiProblem(bool hasWifiProblem)
        {
            // Schedules only when nothing is pending, so repeated true calls keep the first
            // deadline: with a delay of 5, the icon appears 5 seconds after the first true. After
            // the task runs, the id is not reset, so a false call is needed before another can be
            // scheduled.
            if (hasWifiProblem && wifiProblemTaskId == Timer.UNINITIALIZED_TASK_ID)
            {
                wifiProblemTaskId = Timer.AddTask(ShowWifiProblem, timeToShowWifiProblem);
            }

            if (!hasWifiProblem)
            {
                // Clearing the problem resets the icon, cancels any pending task and restores the
                // sentinel.
                wifiStateSwitch.Switch(WifiIconVisibilityStateSwitch.State.BASIC);
                Timer.RemoveTask(wifiProblemTaskId);
                wifiProblemTaskId = Timer.UNINITIALIZED_TASK_ID;
            }
        }

        private void ShowWifiProblem()
        {
            wifiStateSwitch.Switch(WifiIconVisibilityStateSwitch.State.WIFI_ICON_VISIBLE);
        }

		/// <summary>
		/// Returns false and calls onClosed later from the coroutine. The coroutine runs until its
		/// first yield before SetOpen(false), so its isOpen check happens a frame later.
		/// </summary>
		public override bool Hide(System.Action<Window> onClosed)
        {
			StartCoroutine(DoClose(onClosed));
            SetOpen(false);
			return false;
        }

		private IEnumerator DoClose(System.Action<Window> onClosed)
		{
			yield return new WaitForSeconds(0);

			// If Open was called during the wait, isOpen is true again and onClosed is skipped.
			if (!isOpen)
			{
				onClosed(this);
			}
		}

        private void SetOpen(bool isOpen)
        {
            this.isOpen = isOpen;
            animator.SetBool(IS_OPEN_BOOL_HASH, isOpen);
        }

        public void SetVisible(bool visible)
        {
            windowContent.SetActive(visible);
            // The localized text is refreshed whenever visibility changes.
            text.UpdateLockit(true);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Re-applies the stored flag because the animator's parameters can reset when its
            // GameObject is deactivated.
            SetOpen(isOpen); // Fight against deactivating the animator...
        }

        protected override void OnDisable()
        {
            base.OnDisable();
        }

	    public override bool LogOpen
	    {
		    get
		    {
				// Opening this popup is always excluded from open logging.
				return false;
		    }
	    }
    }
}
