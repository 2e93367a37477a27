/*
 * Toggles a panel between shown and hidden. It drives the "panelVisible" Animator bool and raises
 * onSliderChange with the new state.
 */
using System;
using UnityEngine;

namespace Dallato.Controls.Sliders
{
	public class Slider : MonoBehaviour
	{
        private static readonly int VISIBLE_BOOL_ID = Animator.StringToHash("panelVisible");

        [SerializeField]
        protected Animator animator;
        
        protected bool visible;

        public event Action<bool> onSliderChange;

        public virtual void Switch() {
            SetVisible(!visible);
        }

        public virtual void Hide() {
            SetVisible(false);
        }

        protected virtual void SetVisible(bool visibility) {
            visible = visibility;
            // When the animator is inactive or disabled, only the flag is updated and the
            // animation state is not set.
            if (animator.isActiveAndEnabled) {
                animator.SetBool(VISIBLE_BOOL_ID, visible);
            }
            if (onSliderChange != null) {
                onSliderChange(visible);
            }
        }
	}
}
