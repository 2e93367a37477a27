/*
 * Plays a searching animation while an opponent is looked for, and reports when the player may
 * move on. Setup hooks up cancel, starts the search loop and shows a tip. StopAnimation ends the
 * loop and shows a click overlay. animationFinished is raised once, either when the animator
 * leaves the searchingComplete state or when the overlay is tapped.
 */
namespace Assets.Code.View.Windows {
	using View.Buttons;
	using Gui;
	using Dallato;

	using System;
	using UnityEngine;
	using Code.Controllers;
	using Utils;
    using Assets.Code.Controllers.Animators;

    public class SearchForOpponentWindow : Window, ISetupable<SearchForOpponentWindow.Model> {
		/// <summary>
		/// Parameter and state names are hashed once, so later animator calls compare ints instead
		/// of strings.
		/// </summary>
		private static readonly int SEARCH_PARAMETER = Animator.StringToHash("search");

        private static readonly int CLOSE_ANIMATION_STATE = Animator.StringToHash("searchingComplete");

        public class Model {
            public string TipTranslationId;
        }

		public Action cancelClicked;
		public Action animationFinished;
        

        /// <summary>
        /// Latches after the first send, so an animator exit plus an overlay tap still raise
        /// animationFinished only once. Nothing resets it.
        /// </summary>
        private bool animationFinishedSent = false;

        [SerializeField] ButtonInjector cancelButton;
		[SerializeField] Animator animator;
        [SerializeField] LockitTextContent tipText;
        [SerializeField] GameObject clickBlende;

        protected override void Awake() {
            base.Awake();
            // Expects an OnStateExitEventAnimatorBehaviour in the animator's controller. Its exit
            // reports drive the finish.
            animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent += OnAnimatorStateExit;
        }

        public void StopAnimation() {
            animator.SetBool(SEARCH_PARAMETER, false);
            clickBlende.SetActive(true);
            // The overlay lets the player skip the closing animation with a tap.
            Util.GetGestureHandlers(clickBlende).tap.Add(OnBlendeClicked);
        }

		public void Setup(Model model) {
			cancelButton.Component.clicked += OnCancelClicked;
			animator.SetBool(SEARCH_PARAMETER, true);
            tipText.Text = model.TipTranslationId;
        }

		private void OnCancelClicked(Button button) {
			if (cancelClicked != null)
				cancelClicked();
		}

        private bool OnBlendeClicked(Dallato.Input.Events.TapInfo ti) {
            SendAnimationFinished();
            return true;
        }

        private void SendAnimationFinished() {
            if (animationFinishedSent) return;
            animationFinishedSent = true;
            if (animationFinished != null) {
                animationFinished();
            }
        }

        private void OnAnimatorStateExit(int stateHash) {
            // Exits of any other state are ignored.
            if(stateHash == CLOSE_ANIMATION_STATE) {
                SendAnimationFinished();
            }
        }
        
    }
}
