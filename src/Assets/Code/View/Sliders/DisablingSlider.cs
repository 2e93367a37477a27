/*
 * Slider that deactivates its GameObject when its animator enters the "Hidden" state and
 * reactivates it before showing. The state-enter behaviour is looked up lazily from the animator
 * and cached. It is subscribed while enabled and unsubscribed on disable.
 */
using Assets.Code.Controllers.Animators;
using Dallato.Controls.Sliders;
using UnityEngine;

namespace Assets.Code.View.Sliders
{
    public class DisablingSlider : Slider
    {
        private static readonly int HIDDEN_STATE_NAME_HASH = Animator.StringToHash("Hidden");

        private OnStateEnterEventAnimatorBehaviour onStateEnterBehaviour;

        protected override void SetVisible(bool visibility)
        {
            // Activates first because hide and show animations cannot run on an inactive object;
            // hiding is left to the Hidden state.
            if (visibility)
            {
                gameObject.SetActive(true);
            }

            base.SetVisible(visibility);
        }

        private void OnEnable()
        {
            // Unity's bool conversion on the behaviour fails when the animator has no such
            // behaviour, and then nothing is subscribed.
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
            if (stateNameHash == HIDDEN_STATE_NAME_HASH)
            {
                // Deactivating fires OnDisable, which unsubscribes this handler.
                gameObject.SetActive(false);
            }
        }

        private OnStateEnterEventAnimatorBehaviour OnStateEnterBehaviour
        {
            get
            {
                if (onStateEnterBehaviour == null)
                {
                    // A null result is not cached as found, so the lookup repeats on the next
                    // access.
                    onStateEnterBehaviour = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
                }

                return onStateEnterBehaviour;
            }
        }
    }
}
