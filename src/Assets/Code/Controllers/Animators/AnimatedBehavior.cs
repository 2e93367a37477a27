/*
 * Sets the animator's Idle trigger whenever more than two seconds accumulate in this state; the
 * counter carries over between visits and resets only when it fires.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
    public class AnimatedBehavior : StateMachineBehaviour
    {
        private float deltaTime;

        override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            deltaTime += Time.deltaTime;
            if (deltaTime > 2f)
            {
                deltaTime = 0;
                animator.SetTrigger("Idle");
            }
        }
    }
}
