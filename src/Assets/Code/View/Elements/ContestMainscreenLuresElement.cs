/*
 * Shows the contest lures as a carousel of up to three cards, with the cards filled once from
 * Setup, rotated to start at the initial lure. A click on any card does not move the carousel
 * itself; it raises lureSelected with the lure after the current one. The caller then passes the
 * chosen lure to AnimateLureChanged, which records its offset and fires the switch animation.
 * Clicks are ignored while that animation runs, until the animator enters one of the end states.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestMainscreenLuresElement : MonoBehaviour
    {
        private static readonly int CARD_SWITCH_TRIGGER = Animator.StringToHash("switchCard");
        private static readonly int THREE_CARD_PARAMETER = Animator.StringToHash("three_cards");
        /// <summary>
        /// Entering any of these states marks the card-switch animation as finished.
        /// </summary>
        private static readonly List<int> END_ANIMATION_STATE_HASHES = new List<int>
        {Animator.StringToHash("entryState"), Animator.StringToHash("afterFirst"), Animator.StringToHash("afterSecond")};

        [SerializeField]
        private Animator animator;
        [SerializeField]
        private LureCardInjector[] lureCards;
        [SerializeField]
        private ContestCardsChangerStateSwitch countSwitch;

        /// <summary>
        /// position is the offset of the current lure from initialLurePosition, kept within 0 to
        /// Count-1.
        /// </summary>
        private List<LureModel> model;
        private int position;
        private int initialLurePosition = -1;
        private bool isDuringAnimation;
        private bool blockInput;

        public event Action<LureModel> lureSelected;

        public void AnimateLureChanged(LureModel lureModel)
        {
            // With 3 lures, initial index 1 and a new lure at index 0, the offset is -1, which
            // wraps to 2.
            position = model.IndexOf(lureModel) - initialLurePosition;
            if (position < 0)
            {
                position += model.Count;
            }
            animator.SetTrigger(CARD_SWITCH_TRIGGER);
            isDuringAnimation = true;
        }

        private void Awake()
        {
            foreach (var card in lureCards)
            {
                card.Component.onCardClickedEvent += OnClicked;
            }
        }

        /// <summary>
        /// OnStateExit is attached to the state-enter event. Subscribing here and removing it in
        /// OnDisable keeps a disabled carousel from reacting.
        /// </summary>
        private void OnEnable()
        {
            animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnStateExit;
        }

        private void OnDisable()
        {
            animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent -= OnStateExit;
        }

        private void OnStateExit(int stateHash)
        {
            if (END_ANIMATION_STATE_HASHES.Contains(stateHash))
            {
                isDuringAnimation = false;
            }
        }

        public void Setup(List<LureModel> lureModel, LureModel initialLureModel)
        {
            model = lureModel;
            SetupVisibleLures(initialLureModel);
        }

        private void SetupVisibleLures(LureModel initialLure)
        {
            // A new Setup resets the offset, so the initial lure counts as current.
            position = 0;
            initialLurePosition = model.IndexOf(initialLure);
            OnModelChanged();
        }

        private void OnModelChanged()
        {
            // Card i shows lure (i + initial) mod Count. With 3 lures and initial 2, the cards get
            // 2, 0 and 1. lureCards needs at least Count entries.
            for (int i = 0; i < model.Count; ++i)
            {
                int modelIdx = (i + initialLurePosition) % model.Count;
                lureCards[i].Component.Setup(model[modelIdx]);
            }
            // Any count other than 1 to 3 leaves countSwitch unchanged.
            switch (model.Count)
            {
                case 1:
                    countSwitch.Switch(ContestCardsChangerStateSwitch.State.ONE_CARD);
                    break;
                case 2:
                    countSwitch.Switch(ContestCardsChangerStateSwitch.State.TWO_CARDS);
                    break;
                case 3:
                    countSwitch.Switch(ContestCardsChangerStateSwitch.State.THREE_CARDS);
                    break;
            }

            animator.SetBool(THREE_CARD_PARAMETER, model.Count == 3);
        }

        private void OnClicked(LureCardElement element)
        {
            // A single lure has nothing to switch to, so clicks are dropped.
            if (isDuringAnimation || model.Count == 1 || blockInput)
            {
                return;
            }

            if (lureSelected != null)
            {
                // The clicked card is ignored. With position 0, initial 2 and 3 lures, index 0 is
                // picked, which is the lure after the current one.
                int pos = (position + initialLurePosition + 1) % model.Count;
                lureSelected(model[pos]);
            }

        }

        private void OnAnimationFinished()
        {

        }

        public void BlockInput(bool block)
        {
            blockInput = block;
        }
    }
}
