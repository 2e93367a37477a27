/*
 * Drives the story quest panel animations and reacts to animator state entries reported by an
 * OnStateEnterEventAnimatorBehaviour. Entering the "Hidden" state unlocks the quest panel, and
 * entering "QuestDoneFinished" makes the panel show rewards. The behaviour is looked up once and
 * cached. It is subscribed to only while this component is enabled.
 */
using Assets.Code.Controllers.Animators;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class StoryQuestAnimatorController : MonoBehaviour
	{
		private static readonly int INITIAL_STATE = Animator.StringToHash("Hidden");
		private static readonly int DONE_ANIMATION_FINISHED = Animator.StringToHash("QuestDoneFinished");

		[SerializeField]
		private Animator animator;
		[SerializeField]
		private MainscreenQuestPanel questPanel;

		private OnStateEnterEventAnimatorBehaviour onStateEnterBehaviour;

		private void SwitchQuest()
		{
			questPanel.Unlock();
		}

		private void OnEnable()
		{
			// Subscribes only if the animator has the behaviour; without it, no state entries are
			// handled.
			if (OnStateEnterBehaviour)
			{
				OnStateEnterBehaviour.onStateEnterEvent += OnStateEnter;
			}
		}

		private void OnDisable()
		{
			if (OnStateEnterBehaviour)
			{
				OnStateEnterBehaviour.onStateEnterEvent -= OnStateEnter;
			}
		}

		private void OnStateEnter(int stateNameHash)
		{
			if (stateNameHash == INITIAL_STATE)
			{
				SwitchQuest();	
			}
			// Checked separately from the hidden state, so each state hash triggers its own
			// action.
			if (stateNameHash == DONE_ANIMATION_FINISHED)
			{
				questPanel.ShowRewards();
			}
		}

		public void ShowDoneAnimation()
		{
			animator.SetTrigger("questDone");
		}

		public void ShowSwitchQuestAnimation()
		{
			animator.SetTrigger("switchQuest");
			// Sets both triggers at once; the animator consumes each one on its own.
			animator.SetTrigger("newLabel");
		}

		/// <summary>
		/// Looked up on first use and cached; it stays null and is searched again on later reads if
		/// the animator lacks the behaviour.
		/// </summary>
		private OnStateEnterEventAnimatorBehaviour OnStateEnterBehaviour
		{
			get
			{
				if (onStateEnterBehaviour == null)
				{
					onStateEnterBehaviour = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
				}
				return onStateEnterBehaviour;
			}
		}
	}
}
