/*
 * Shows a player's end-of-season duel results (trophies, legendary trophies and place) and runs an
 * animator sequence before the window can be closed. Setup fills the counters from base and final
 * values, fires the start trigger and schedules a 1.5 second timer. Entering the animator state
 * named AnimationFinished or the timer, whichever comes first, calls FinishAnimation. That puts
 * the counters at their final values and unlocks the close button, and its work runs only once.
 */
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.Controllers.Animators;
using Assets.Code.Utils;

namespace Assets.Code.View.Windows
{
	public class EndOfDuelSeasonWindow : Window, ISetupable<EndOfDuelSeasonModel>
	{
		private static readonly int START_ANIMATOR_TRIGGER_HASH_ID = Animator.StringToHash("pointsAnimation");
		private static readonly int ANIMATION_FINISHED_STATE_HASH_ID = Animator.StringToHash("AnimationFinished");

		[SerializeField]
		private PrecisionAnimTextContent trophies;
		[SerializeField]
		private PrecisionAnimTextContent legendaryTrophies;
		[SerializeField]
		private TextContent place;
		[SerializeField]
		private Animator animator;

		private OnStateEnterEventAnimatorBehaviour onStateEnterEventAnimatorBehaviour;
		/// <summary>
		/// Looks the state-enter behaviour up on the animator the first time it is needed and
		/// caches it.
		/// </summary>
		private OnStateEnterEventAnimatorBehaviour OnStateEnterEventAnimatorBehaviour
		{
			get
			{
				if (onStateEnterEventAnimatorBehaviour == null)
				{
					onStateEnterEventAnimatorBehaviour = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
				}

				return onStateEnterEventAnimatorBehaviour;
			}
		}

		private bool animationFinished = false;
		private EndOfDuelSeasonModel model;

		/// <summary>
		/// Id of the fallback timer task, kept so OnDestroy can remove it.
		/// </summary>
		private int timerTaskId = Timer.UNINITIALIZED_TASK_ID;

		public void Setup(EndOfDuelSeasonModel model)
		{
			this.model = model;

			trophies.Setup(model.FinalTrophies, model.BaseTrophies);
			legendaryTrophies.Setup(model.FinalLegendaryTrophies, model.BaseLegendaryTrophies);
			place.Text = model.Place.ToString();

			animator.SetTrigger(START_ANIMATOR_TRIGGER_HASH_ID);
			timerTaskId = Timer.AddTask(FinishAnimation, 1.5f, false);
		}

		protected override void OnEnable()
		{
			base.OnEnable();

			// Removing before adding keeps a single subscription when the window is enabled more
			// than once.
			OnStateEnterEventAnimatorBehaviour.onStateEnterEvent -= OnStateEnter;
			OnStateEnterEventAnimatorBehaviour.onStateEnterEvent += OnStateEnter;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();

			Timer.RemoveTask(timerTaskId);

			// Uses the field rather than the property, so destroying a window whose behaviour was
			// never looked up doesn't fetch it.
			if (onStateEnterEventAnimatorBehaviour != null)
			{
				onStateEnterEventAnimatorBehaviour.onStateEnterEvent -= OnStateEnter;
			}
		}

		protected override void OnCloseButtonClicked()
		{
			// Closing is ignored until FinishAnimation has run.
			if (animationFinished)
			{
				base.OnCloseButtonClicked();
			}
		}

		private void OnStateEnter(int stateNameHash)
		{
			if (stateNameHash == ANIMATION_FINISHED_STATE_HASH_ID)
			{
				FinishAnimation();
			}
		}

		private void FinishAnimation()
		{
			if (!animationFinished)
			{
				animationFinished = true;

				// Passing the final value as both arguments puts each counter straight at its end
				// value.
				trophies.Setup(model.FinalTrophies, model.FinalTrophies);
				legendaryTrophies.Setup(model.FinalLegendaryTrophies, model.FinalLegendaryTrophies);
			}
		}
	}
}
