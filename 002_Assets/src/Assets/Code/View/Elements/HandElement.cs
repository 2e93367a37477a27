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
            visibleStateSwitch.Switch(visible ? ShowTutorialStateSwitch.State.TUTORIAL : ShowTutorialStateSwitch.State.NO_TUTORIAL);
        }

        public void StartTaping()
        {
            animator.SetBool("Taping", true);
        }
    }
}
