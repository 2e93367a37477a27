/*
 * Plays the winner reveal for a contest slot. After delayBeforeAnimation, it fills the local
 * playerElement with the player's profile, hides the real slot element and fires the
 * "winnerAnimation" trigger. It then shows one hook per anchor and tweens objToMove onto the
 * target while the blende overlay fades in and out. When the slot tween completes, the real slot
 * is shown again, this object is destroyed, and the shake component runs on the slot's objects and
 * the caller's objects. StartAnimation is the only entry point, and the element field set in the
 * coroutine is read later by the completion callback.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using UnityEngine;
using Dallato;
namespace Assets.Code.Gui.Tweens
{
    public class ContestWinLooseWinnerAnimation : MonoBehaviour
    {

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private GameObject objToMove;

        [SerializeField]
        private PlayerElement playerElement;

        [SerializeField]
        private GameObject blende;

        [SerializeField]
        private ShakeAnimation shake;

        [SerializeField]
        private float delayBeforeAnimation = 0.3f;

        [SerializeField]
        private float sizeTime = 1;
        [SerializeField]
        private float sizeFactor = 1.3f;
        [SerializeField]
        private AnimationCurve sizeDynamic = AnimationCurve.Linear(0, 0, 1, 1);
        [SerializeField]
        private float moveTime = 1;
        [SerializeField]
        private AnimationCurve moveDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        private GameObject[] hooks;

        private ContestPlayerSlotElement element;

        /// <summary>
        /// Runs as a coroutine on this MonoBehaviour. anchors must not exceed hooks.Length, because
        /// hooks[i] is indexed directly.
        /// </summary>
        public void StartAnimation(PlayerProfileModel playerModel, ContestPlayerSlotElement element, int anchors
            , GameObject target, GameObject[] objectsToShake) {
            this.StartCoroutine(this.DoStartAnimation(playerModel, element, anchors, target, objectsToShake));
        }

        private IEnumerator DoStartAnimation(PlayerProfileModel playerModel, ContestPlayerSlotElement element, int anchors
            , GameObject target, GameObject[] objectsToShake)
        {
            yield return new WaitForSeconds(delayBeforeAnimation);

            // The element is stored only after the delay, and the tween completion lambda in
            // AnimatePlayerSlot reads this field.
            this.element = element;

            playerElement.Setup(playerModel);
            // The real slot stays hidden until the tween completion re-enables it, so only the
            // animated copy is visible meanwhile.
            element.gameObject.SetActive(false);

            animator.SetTrigger("winnerAnimation");

            // Hooks appear at 0.5 s steps after the trigger: with anchors = 3, hooks 0, 1 and 2
            // show at 0.5, 1.0 and 1.5 s, and the slot tween starts right after the last one.
            int count = anchors;
            for (int i = 0; i < count; i++)
            {
                yield return new WaitForSeconds(0.5f);
                // Each hook needs an Animator on itself or a child, or this line throws.
                hooks[i].GetComponentInChildren<Animator>().SetTrigger("showHook");
            }

            AnimatePlayerSlot(target, objectsToShake);
        }

        private void AnimatePlayerSlot(GameObject target, GameObject[] objectsToShake)
        {
            objToMove.GetComponent<Widget>().suppressRevalidate = true;

            var baseScale = objToMove.transform.localScale;
            // Grows to sizeFactor times the starting scale, for example from (1,1,1) to
            // (1.3,1.3,1.3) over sizeTime.
            var size = new ScaleTween(TweenScaleMode.Local, sizeFactor * baseScale, sizeTime, false, sizeDynamic.Evaluate);
            // Brings the scale back to the starting value over moveTime, with the same curve as
            // the movement.
            var scale = new ScaleTween(TweenScaleMode.Local, baseScale, moveTime, false, moveDynamic.Evaluate);
            // This wait lasts exactly sizeTime, the length of the growth tween, so the position
            // tween after it lines up with the end of the growth.
            var wait = new WaitTween(sizeTime);
            var position = new PositionTween(TweenPositionMode.Global, target.transform.position, moveTime, false, moveDynamic.Evaluate);

            TweenHelper.RunConcurrent(objToMove, new Tween[][]
                {
                    new Tween[] { size, scale }, new Tween[] { wait, position }
                }, null, () =>
                   {
                       // Completion order: show the real slot, hide and destroy this object, then
                       // use the still-referenced shake component.
                       element.gameObject.SetActive(true);
                       this.gameObject.SetActive(false);
                       Destroy(this.gameObject);

                       var toShake = new List<GameObject>(objectsToShake);
                       toShake.AddRange(element.ObjectsToShake);

                       // The list is cleared first so the shake only covers the slot's objects
                       // followed by the caller's objects.
                       shake.ObjectsToShake.Clear();
                       shake.ObjectsToShake.AddRange(element.ObjectsToShake);
                       shake.ObjectsToShake.AddRange(objectsToShake);

                       // The falloff in ShakeAnimation is measured from the slot's profile centre.
                       shake.ShakeCenter.SetValue(element.GetProfileCenerWorldPosition());

                       shake.Run();
                   });

            // The overlay runs on its own: alpha goes to 0.8 over 0.6 s, holds for sizeTime, then
            // drops to 0 over 0.4 s.
            TweenManager.Main.Add(blende,
                new Tween[]
                    {
                       new AlphaTween(TweenColorMode.DallatoWidget, 0.8f, 0.6f, false),
                       new WaitTween(sizeTime),
                       new AlphaTween(TweenColorMode.DallatoWidget, 0,0.4f, false),
                    });

        }
    }
}
