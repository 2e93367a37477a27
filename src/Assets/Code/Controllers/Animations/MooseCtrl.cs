/*
 * Every frame, if a touch ended on an object named Moose_rig while Interactable.move is false,
 * fires the Interact trigger; EndPlop fires End.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    public class MooseCtrl : MonoBehaviour {

        private Animator anim;
        private int intHash = Animator.StringToHash("Interact");
        private int endHash = Animator.StringToHash("End");
        private bool localInteract = false;

        void Start ()
        {
            anim = GetComponent<Animator>();
        }

        public void EndPlop()
        {
            anim.SetTrigger(endHash);
        }

        private void Update()
        {
            if (Interactable.checkRay(localInteract) && Interactable.Iname == "Moose_rig" && !Interactable.move)
            {
                anim.SetTrigger(intHash);
                Debug.Log("triggeredMoose");
            }
        }
    }
}
