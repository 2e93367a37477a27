/*
 * Shows or hides one achievement star through an animator bool; OnEnable pushes the stored flag
 * again, so a value set while the animator was inactive is applied once it is enabled.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class AchievementStarElement : MonoBehaviour
    {
        private static readonly int STAR_VISIBLE_BOOL_HASH = Animator.StringToHash("starVisible");

        [SerializeField]
        Animator animator;

        bool visible;

        public void SetVisible(bool visible)
        {
            this.visible = visible;
            SetupAnimator();
        }

        private void OnEnable()
        {
            SetupAnimator();
        }

        private void SetupAnimator()
        {
            if (animator.isActiveAndEnabled)
            {
                animator.SetBool(STAR_VISIBLE_BOOL_HASH, visible);
            }
        }
    }
}
