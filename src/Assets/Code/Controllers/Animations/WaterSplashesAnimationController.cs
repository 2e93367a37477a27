/*
 * Plays water-splash animations that track the hooked fish during a minigame. StartMinigame places
 * the object and subscribes to status changes, moving the subscription off any earlier minigame.
 * Each status then fires one Animator trigger, and Update copies the followed position every frame
 * until FINISHED stops following. The Animator is fetched only in Start, so triggers need Start to
 * have run.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
	public class WaterSplashesAnimationController : MonoBehaviour
	{
		private static readonly int TRIGGER_SPLASH = Animator.StringToHash("Splash");
		private static readonly int TRIGGER_CATCH = Animator.StringToHash("Catch");
		private static readonly int TRIGGER_FIGHT = Animator.StringToHash("Fight");
		private static readonly int TRIGGER_PULL_IN = Animator.StringToHash("PullIn");
		private static readonly int TRIGGER_REEL_IN = Animator.StringToHash("ReelIn");

		private Animator animator;
		private Transform follow;

		private MinigameModel minigameModel;

		public void StartMinigame(Transform initialPosition, MinigameModel minigameModel)
		{
			transform.localPosition = initialPosition.position;
			if (null != this.minigameModel)
			{
				this.minigameModel.UnregisterOnStatusChangeListener(OnMinigameModelChanged);
			}
			this.minigameModel = minigameModel;
			minigameModel.RegisterOnStatusChangeListener(OnMinigameModelChanged);
		}

		public void FinishMinigame()
		{
			if (null != minigameModel)
			{
				minigameModel.UnregisterOnStatusChangeListener(OnMinigameModelChanged);
				minigameModel = null;
			}
		}

		public void Follow(Transform follow)
		{
			this.follow = follow;
		}

		// Use this for initialization
		void Start()
		{
			animator = this.GetComponent<Animator>();
		}

		// Update is called once per frame
		void Update()
		{
			if (follow != null)
			{
				transform.localPosition = follow.position;
			}
		}

		/// <summary>
		/// PULL_OUT and FINISHED both fire the reel-in trigger; statuses not listed here fire
		/// nothing.
		/// </summary>
		private void OnMinigameModelChanged(MinigameStatus status)
		{
			switch (status)
			{
				case MinigameStatus.WAIT_FOR_ACTION:
					ShowCatchWaterSplashes();
					break;
				case MinigameStatus.FIGHTING:
					ShowFightingWaterSplashes();
					break;
				case MinigameStatus.PULL_IN:
					ShowPullInWaterSplashes();
					break;
				case MinigameStatus.PULL_OUT:
					DisableWaterSplashes();
					break;
				case MinigameStatus.FINISHED:
					DisableWaterSplashes();
					follow = null;
					break;
			}
		}

		/// <summary>
		/// This trigger is not tied to any status; callers fire it directly.
		/// </summary>
		public void ShowSplash()
		{
			animator.SetTrigger(TRIGGER_SPLASH);
		}

		private void ShowCatchWaterSplashes()
		{
			animator.SetTrigger(TRIGGER_CATCH);
		}

		private void ShowFightingWaterSplashes()
		{
			animator.SetTrigger(TRIGGER_FIGHT);
		}

		private void ShowPullInWaterSplashes()
		{
			animator.SetTrigger(TRIGGER_PULL_IN);
		}

		private void DisableWaterSplashes()
		{
			animator.SetTrigger(TRIGGER_REEL_IN);
		}

		/// <summary>
		/// Unsubscribes so the model stops calling into a destroyed component.
		/// </summary>
		void OnDestroy()
		{
			if (null != minigameModel)
			{
				minigameModel.UnregisterOnStatusChangeListener(OnMinigameModelChanged);
			}
		}

	}
}
