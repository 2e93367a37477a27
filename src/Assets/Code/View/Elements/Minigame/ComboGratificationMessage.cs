/*
 * Shows a combo message when the multiplier rises, and queues at most one message while another is
 * on screen. SetMultiplier walks every step passed since the last call and keeps the message of
 * the highest step that has one. DoShowMessage fills in the text and color and fires the show
 * trigger. Later, the animator's state-enter event for the hide state clears the busy flag and
 * plays the queued message. Setup must supply the message set before the first rise.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Model.Content.Setting;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Minigame
{
	public class ComboGratificationMessage : MonoBehaviour
	{
		[SerializeField]
		private Animator animator;
		[SerializeField]
		private LockitTextContent textContent;

		private static readonly int SHOW_MESSAGE_TRIGGER_HASH_ID = Animator.StringToHash("showMessage");
		private static readonly int HIDE_STATE_NAME_HASH_ID = Animator.StringToHash("hide");

		private bool isShowing;
		private int previousMultiplier;
		private ComboGratificationMessageContentModel waitingMessage;

		private ComboGratificationMessagesContentModel gratificationMessages;

		private void OnEnable()
		{
			animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnStateEnter;
		}

		private void OnDisable()
		{
			animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent -= OnStateEnter;
		}

		public void Setup(ComboGratificationMessagesContentModel gratificationMessages)
		{
			this.gratificationMessages = gratificationMessages;
		}

		public void SetMultiplier(int value)
		{
			if (value > previousMultiplier)
			{
				ComboGratificationMessageContentModel message = null;
				// Example: previous 2 and value 5 checks multipliers 3, 4 and 5. If only 3 and 4
				// have messages, the ?? keeps the one for 4.
				while (previousMultiplier < value)
				{
					message = gratificationMessages.GetMessageForMultiplier(++previousMultiplier) ?? message;
				}
				if (message != null)
				{
					ShowMessage(message);
				}
			}
			// Drops are recorded as well, so after a reset a later rise shows messages again.
			previousMultiplier = value;
		}

		private void ShowMessage(ComboGratificationMessageContentModel message)
		{
			if (isShowing)
			{
				// A newer message replaces any queued one, so only the latest message waits.
				waitingMessage = message;
			}
			else
			{
				DoShowMessage(message);
			}
		}

		private void DoShowMessage(ComboGratificationMessageContentModel message)
		{
			isShowing = true;

			textContent.Text = message.MessageTranslationId;
			textContent.Color = message.Color;

			animator.SetTrigger(SHOW_MESSAGE_TRIGGER_HASH_ID);
		}

		/// <summary>
		/// Reaching the hide state means the current message is finished, which frees the slot for
		/// the queued one.
		/// </summary>
		private void OnStateEnter(int stateHashId)
		{
			if (stateHashId == HIDE_STATE_NAME_HASH_ID)
			{
				isShowing = false;

				if (waitingMessage != null)
				{
					DoShowMessage(waitingMessage);
					waitingMessage = null;
				}
			}
		}
	}
}
