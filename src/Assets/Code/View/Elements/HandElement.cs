/*
 * Controls a tutorial hand pointer: a state switch shows or hides it, and an Animator bool starts
 * its tapping animation.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class HandElement : MonoBehaviour
    {
        [SerializeField]
        private ShowTutorialStateSwitch visibleStateSwitch;
        [SerializeField]
        private Animator animator;

        public void SetVisible(bool visible)
        {
            visibleStateSwitch.Switch(visible ? ShowTutorialStateSwitch.State.TUTORIAL_VISIBLE : ShowTutorialStateSwitch.State.TUTORIAL_HIDDEN);
        }

        public void StartTaping()
        {
            // Only sets the "Taping" flag to true. Nothing in this class clears it again.
            animator.SetBool("Taping", true);
        }
    }
}
