/*
 * Shows a tutorial character with a queue of texts, advances through them as the user taps, and
 * closes through the character's hide animation. Animator state-enter events drive the flow.
 * Entering the visible state arms the tap button for one tap. Each tap either triggers the bubble
 * switch animation or, when no texts remain, hides the character, and entering the hidden state
 * while closing runs the base close handling. The skip button raises skip.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class TutorWindow : Window, ISetupable<AssetBundleEntryModel, ICollection<string>, bool>
    {
		public event Action skip;

		private static readonly int CHARACTER_VISIBLE_ANIM_HASH = Animator.StringToHash("characterVisible");
		private static readonly int SWITCH_BUBBLE_ANIM_HASH = Animator.StringToHash("switchBubble");
		private static readonly int TUTORIAL_CHARACTER_VISIBLE_STATE_NAME_HASH = Animator.StringToHash("tutorialCharacterVisible");
		private static readonly int TUTORIAL_CHARACTER_HIDDEN_STATE_NAME_HASH = Animator.StringToHash("tutorialCharacterHidden");

        [SerializeField]
        private LockitTextContent tutorText;

        [SerializeField]
        private AssetBundleSpriteQuadContent characterSprite;

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private ButtonInjector blendeButtonInjector;

		[SerializeField]
		private ButtonInjector skipButton;

		[SerializeField]
		private Gui.StateSwitches.ToggleStateSwitch skipButtonStateSwitch;

        /// <summary>
        /// Texts still to show; the first one is dequeued during Setup.
        /// </summary>
        private Queue<string> texts;
        private OnStateEnterEventAnimatorBehaviour onStateEnterEventAnimatorBehaviour;

        /// <summary>
        /// Set by CloseWindow, so entering the hidden state closes the window only after the last
        /// text.
        /// </summary>
        private bool isClosing;

        protected override void Awake()
        {
            base.Awake();

			this.skipButton.clicked += OnSkipButtonClicked;
        }

        public void Setup(AssetBundleEntryModel character, ICollection<string> texts, bool showSkip)
        {
            this.characterSprite.AssetBundleEntryModel = character;
            // texts must hold at least one entry, since Dequeue on an empty Queue throws.
            this.texts = new Queue<string>(texts);
			ShowNextText();

			this.skipButtonStateSwitch.Switch(showSkip);
        }

		protected override void OnEnable()
		{
			base.OnEnable();
			// Removing first keeps a single subscription across repeated enables.
			OnStateEnterEventAnimatorBehaviour.onStateEnterEvent -= OnStateEnter;
			OnStateEnterEventAnimatorBehaviour.onStateEnterEvent += OnStateEnter;
			animator.SetBool(CHARACTER_VISIBLE_ANIM_HASH, true);
		}

		void OnStateEnter (int stateNameHash)
		{
			if (stateNameHash == TUTORIAL_CHARACTER_VISIBLE_STATE_NAME_HASH)
			{
				// Subscribed on every entry into the visible state; SwitchText unsubscribes on the
				// tap, so each visible phase handles one tap.
				blendeButtonInjector.clicked += SwitchText;
			}
			else if (stateNameHash == TUTORIAL_CHARACTER_HIDDEN_STATE_NAME_HASH && isClosing)
			{
                OnCloseButtonClicked();
			}
		}

		private void ShowNextText()
		{
            tutorText.Text = texts.Dequeue();
		}

		private void SwitchText()
		{
			blendeButtonInjector.clicked -= SwitchText;

			if (texts.Count == 0)
			{
				CloseWindow();
				return;
			}

			this.animator.SetTrigger(SWITCH_BUBBLE_ANIM_HASH);
		}

        public override void Open()
        {
            base.Open();

            this.animator.SetBool(CHARACTER_VISIBLE_ANIM_HASH, true);
        }

		private void CloseWindow()
		{
			isClosing = true;
			this.animator.SetBool(CHARACTER_VISIBLE_ANIM_HASH, false);
		}

		/// <summary>
		/// Looks up the animator's behaviour once and caches it for later calls.
		/// </summary>
		private OnStateEnterEventAnimatorBehaviour OnStateEnterEventAnimatorBehaviour
		{
			get
			{
				if (onStateEnterEventAnimatorBehaviour == null)
				{
					onStateEnterEventAnimatorBehaviour = this.animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
				}

				return onStateEnterEventAnimatorBehaviour;
			}
		}

        private void OnSkipButtonClicked()
        {
            if(skip != null)
            {
                skip();
            }
        }
    }
}
