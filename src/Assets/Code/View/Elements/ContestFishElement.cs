/*
 * A selectable lure card in the contest choose-fish window: it fills the card, an optional perk
 * preview and a championship marker from its model. It reports card clicks as clicked(this) and,
 * after AnimateSelected, raises animationFinished when the animator enters the finishing state.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.View.Windows;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestFishElement : SetupableElement<ContestChooseFishWindow.SingleElementModel>
    {
        /// <summary>
        /// Hashed once per type, so animator calls compare ints instead of strings.
        /// </summary>
        private static readonly int CARD_SELECTED_PARAMETER = Animator.StringToHash("cardSelected");
        private static readonly int CLOSED_ANIMATION_STATE = Animator.StringToHash("chooseFishCardElementFinish");
        public Action<ContestFishElement> clicked;
        public Action animationFinished;
        [SerializeField]
        private LureCardInjector cardInjector;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private GearPerksPreviewElementInjector perks;
        [SerializeField]
        private GameObject inChampionshipObject;

        private OnStateEnterEventAnimatorBehaviour onAnimationExit;

        /// <summary>
        /// Start adds the handler, so calling this before Start leaves the card clickable.
        /// </summary>
        public void BlockClick()
        {
            cardInjector.Component.onCardClickedEvent -= OnCardClicked;
        }

        public void SetupPerk(BasePerkModel perk)
        {
            perks.Component.Setup(perk);
        }

        private void Start()
        {
            cardInjector.Component.onCardClickedEvent += OnCardClicked;
        }

        private void OnCardClicked(LureCardElement obj)
        {
            if (clicked != null)
            {
                clicked(this);
            }
        }

        protected override void OnModelChanged()
        {
            cardInjector.Component.Setup(model.Lure);
            // With no perk the perk preview is not set up again and keeps whatever it showed
            // before.
            if (model.Perk != null)
            {
                perks.Component.Setup(model.Perk);
            }
            inChampionshipObject.SetActive(model.InChampionship);
        }

        public void AnimateSelected()
        {
            // Subscribes to the state-enter behaviour before setting the bool, so entering the
            // finishing state is caught.
            onAnimationExit = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
            onAnimationExit.onStateEnterEvent += OnAnimationEnter;
            animator.SetBool(CARD_SELECTED_PARAMETER, true);
        }

        private void OnAnimationEnter(int stateHash)
        {
            // Entering any other state is ignored.
            if (stateHash == CLOSED_ANIMATION_STATE && animationFinished != null)
            {
                animationFinished();
            }
        }
    }
}
