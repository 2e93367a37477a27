/*
 * Drives a fish's Animator from a status in which each FishStatus maps to a set of FishAnimations,
 * and a status change turns off animations that leave the set and turns on ones that enter it.
 * Some animations are plain Animator bools, while breathe, jump and wiggle start a coroutine that
 * waits a random time and then fires a trigger once, tracked per trigger hash so it can be
 * cancelled. A wiggle trigger raises the Rock layer's target weight, and Update eases the weight
 * toward that target each frame, then runs a one-shot callback that sends it back to the minimum.
 * Rotation is steered by replaying the Rotate state at a shifted normalized time and by the
 * RotateSpeed float.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.Controllers.Animations
{
    /// <summary>
    /// ExecuteInEditMode makes Awake, OnEnable and Update run in the editor as well, so the rock
    /// layer easing also runs outside play mode.
    /// </summary>
    [ExecuteInEditMode]
    public class FishAnimationController : MonoBehaviour
    {
        //triggers
        public static readonly int TRIGGER_JUMP = Animator.StringToHash("Jump");
        public static readonly int TRIGGER_BREATHE = Animator.StringToHash("Breathe");
        public static readonly int TRIGGER_WIGGLE = Animator.StringToHash("Wiggle");
        public static readonly int TRIGGER_FUSE = Animator.StringToHash("Fuse");
        public static readonly int TRIGGER_SHOW_FUSE_BUBBLES = Animator.StringToHash("Fuse_Bubbles");

        //layers
        public static readonly string ROCK_LAYER_NAME = "Rock";
        public static readonly string ROTATE_LAYER_NAME = "Rotate";

        //bools
        public static readonly int BOOL_ROTATE = Animator.StringToHash("Rotate");
        public static readonly int BOOL_IDLE = Animator.StringToHash("Idle");
        public static readonly int BOOL_ROCK = Animator.StringToHash("Rock");

        //floats
        public static readonly int FLOAT_ROTATE_SPEED = Animator.StringToHash("RotateSpeed");

        /// <summary>
        /// State that ChangeRotate and ResumeRotate replay on the Rotate layer.
        /// </summary>
        public static readonly string ROTATE_ANIMATION_NAME = "Rotate";

        /// <summary>
        /// minTime and maxTime bound, in seconds, the random wait in WaitAndTriggerAnimation before
        /// the trigger fires.
        /// </summary>
        [Serializable]
        public class AnimationParams
        {
            public float minTime;
            public float maxTime;

            public bool available = true;

            public AnimationParams(float minTime, float maxTime)
            {
                this.minTime = minTime;
                this.maxTime = maxTime;
            }
        }

        /// <summary>
        /// NONE and FIGHTING map to empty sets, so switching to either turns off every animation
        /// that was running.
        /// </summary>
        public enum FishStatus
        {
            ON_HOOK,
            FIGHTING,
            IDLE,
            NONE
        }

        private enum FishAnimations
        {
            ROTATE,
            WIGGLE,
            IDLE,
            ROCKS,
            JUMP,
            BREATHE
        }

        [SerializeField]
        private AnimationParams jumpAnimationParams = new AnimationParams(3, 5);

        [SerializeField]
        private AnimationParams breatheAnimationParams = new AnimationParams(0, 1);

        [SerializeField]
        private AnimationParams wiggleAnimationParams = new AnimationParams(2, 3);

        [SerializeField]
        private float targetRockLayerWeight;

        /// <summary>
        /// Steps are applied once per frame and are not scaled by time: going from 1 down to 0.2 at
        /// 0.006 takes 134 frames, and going up at 0.03 takes 27 frames.
        /// </summary>
        [SerializeField]
        private float rockLayerWeightDescreaseSpeed = 0.006f;
        [SerializeField]
        private float rockLayerWeightIncreaseSpeed = 0.03f;

        [SerializeField]
        private float rockLayerMaxWeight = 1;
        [SerializeField]
        private float rockLayerMinWeight = 0.2f;

        [SerializeField]
        private float defaultRotateSpeed = 0.2f;

        /// <summary>
        /// Filled once in TryInit; it maps each status to the set of animations that must be active
        /// in it.
        /// </summary>
        private Dictionary<FishStatus, HashSet<FishAnimations>> animStates = new Dictionary<FishStatus, HashSet<FishAnimations>>();

        /// <summary>
        /// Set currently applied to the Animator, which UpdateStatus diffs against the set for the
        /// new status.
        /// </summary>
        private HashSet<FishAnimations> currentAnimations = new HashSet<FishAnimations>();

        /// <summary>
        /// Keyed by trigger hash and holding at most one pending coroutine per trigger; an entry is
        /// removed when the coroutine is stopped or when it fires.
        /// </summary>
        private Dictionary<int, Coroutine> currentAnimationsCoroutine = new Dictionary<int, Coroutine>();

        /// <summary>
        /// -1 until TryInit runs; GetLayerIndex also returns -1 when the controller has no layer
        /// with that name.
        /// </summary>
        private int rockLayerIndex = -1;
        private int rotateLayerIndex = -1;

        private FishStatus status;

        /// <summary>
        /// Run once when the rock weight reaches its target, then cleared.
        /// </summary>
        private Action targetRockLayerWeightUpdatedCallback;

        private Animator animator;

        private void Awake()
        {
            TryInit();
        }

        /// <summary>
        /// Only its sign is used: ResumeRotate plays forward or backward depending on the last
        /// nonzero scrub.
        /// </summary>
        private float lastRotateChange = 0;

        private bool wasInit;

        /// <summary>
        /// The wasInit guard matters because the Dictionary.Add calls below would throw on a
        /// duplicate key if init ran twice.
        /// </summary>
        private void TryInit()
        {
            if (wasInit)
            {
                return;
            }

            wasInit = true;

            // Takes the first Animator on this object or its children.
            animator = GetComponentInChildren<Animator>();
            rockLayerIndex = animator.GetLayerIndex(ROCK_LAYER_NAME);
            rotateLayerIndex = animator.GetLayerIndex(ROTATE_LAYER_NAME);

            animStates.Add(FishStatus.NONE, new HashSet<FishAnimations>());
            animStates.Add(FishStatus.ON_HOOK, new HashSet<FishAnimations>
            {
                FishAnimations.ROTATE,
                FishAnimations.WIGGLE,
                FishAnimations.ROCKS,
                FishAnimations.BREATHE
            });
            animStates.Add(FishStatus.IDLE, new HashSet<FishAnimations>
            {
                FishAnimations.IDLE
            });
            animStates.Add(FishStatus.FIGHTING, new HashSet<FishAnimations>());

            status = FishStatus.NONE;
        }

        public void Activate()
        {
            animator.enabled = true;
        }

        public void Deactivate()
        {
            animator.enabled = false;
        }

        private void OnEnable()
        {
            // Starting from an empty set makes UpdateStatus re-enable every animation of the
            // current status after a disable and enable cycle.
            currentAnimations = new HashSet<FishAnimations>();
            animator.SetFloat(FLOAT_ROTATE_SPEED, defaultRotateSpeed);
            UpdateStatus();
        }

        /// <summary>
        /// The exact equality check works because the clamp lands exactly on a bound, for example
        /// target 1 with weight 0.98 clamps 1.01 to 1, and the next frame sees equality and runs
        /// the callback.
        /// </summary>
        private void Update()
        {
            float currentRockLayerWeight = animator.GetLayerWeight(rockLayerIndex);

            if (currentRockLayerWeight == targetRockLayerWeight)
            {
                if (targetRockLayerWeightUpdatedCallback != null)
                {
                    targetRockLayerWeightUpdatedCallback();
                    // Cleared after the call, so a callback that sets a new one would see it
                    // overwritten with null.
                    targetRockLayerWeightUpdatedCallback = null;
                }
            }
            else if (currentRockLayerWeight > targetRockLayerWeight)
            {
                animator.SetLayerWeight(rockLayerIndex, Mathf.Clamp(currentRockLayerWeight - rockLayerWeightDescreaseSpeed, rockLayerMinWeight, rockLayerMaxWeight));
            }
            else
            {
                animator.SetLayerWeight(rockLayerIndex, Mathf.Clamp(currentRockLayerWeight + rockLayerWeightIncreaseSpeed, rockLayerMinWeight, rockLayerMaxWeight));
            }
        }

        public void PauseRotate()
        {
            if (animator.enabled)
            {
                animator.SetFloat(FLOAT_ROTATE_SPEED, 0);
            }
        }

        public void ChangeRotate(float change)
        {
            if (change != 0 && animator.enabled)
            {
                lastRotateChange = change;
                AnimatorStateInfo animatorStateInfo = animator.GetCurrentAnimatorStateInfo(rotateLayerIndex);
                // The +1 keeps backward scrubs positive: 0.1 + (-0.3) + 1 = 0.8, while 0.9 + 0.3 +
                // 1 wraps to 0.2.
                animator.Play(ROTATE_ANIMATION_NAME, rotateLayerIndex, (animatorStateInfo.normalizedTime + change + 1) % 1);
            }
        }

        public void ResumeRotate()
        {
            if (animator.enabled)
            {
                // Replaying at the current normalized time keeps the pose, and the speed then
                // takes the direction of the last scrub (-0.05 gives -0.2); before any scrub
                // Mathf.Sign(0) is 1, so it plays forward.
                AnimatorStateInfo animatorStateInfo = animator.GetCurrentAnimatorStateInfo(rotateLayerIndex);
                animator.Play(ROTATE_ANIMATION_NAME, rotateLayerIndex, animatorStateInfo.normalizedTime);
                animator.SetFloat(FLOAT_ROTATE_SPEED, Mathf.Sign(lastRotateChange) * defaultRotateSpeed);
            }
        }

        private void UpdateStatus()
        {
            TryInit();

            // Animations to turn off are handled first, then those to turn on; animations in both
            // sets are left untouched, so their timers are not restarted.
            foreach (FishAnimations animation in currentAnimations.Except(animStates[status]))
            {
                DisableAnimation(animation);
            }

            foreach (FishAnimations animation in animStates[status].Except(currentAnimations))
            {
                EnableAnimation(animation);
            }

            // This holds a reference to the set inside animStates, not a copy, so OnEnable
            // replaces it instead of clearing it.
            currentAnimations = animStates[status];
        }

        //should not call this OnDisable bcs it will bite you back in the game when triggers trigger too long afer fish was deactivated
        private void DisableAnimation(FishAnimations anim)
        {
            switch (anim)
            {
                case FishAnimations.BREATHE:
                    StopAnimationCoroutine(TRIGGER_BREATHE);
                    break;
                case FishAnimations.IDLE:
                    animator.SetBool(BOOL_IDLE, false);
                    break;
                case FishAnimations.JUMP:
                    StopAnimationCoroutine(TRIGGER_JUMP);
                    break;
                case FishAnimations.ROCKS:
                    animator.SetBool(BOOL_ROCK, false);
                    break;
                case FishAnimations.ROTATE:
                    animator.SetBool(BOOL_ROTATE, false);
                    break;
                case FishAnimations.WIGGLE:
                    StopAnimationCoroutine(TRIGGER_WIGGLE);
                    break;
                default:
                    throw new Exception("Invalid Animations given. " + anim);
            }
        }

        private void StopAnimationCoroutine(int triggerHashName)
        {
            Coroutine coroutine = null;
            // Does nothing when no coroutine is pending for this trigger.
            if (currentAnimationsCoroutine.TryGetValue(triggerHashName, out coroutine))
            {
                StopCoroutine(coroutine);
                currentAnimationsCoroutine.Remove(triggerHashName);
            }
        }

        private void EnableAnimation(FishAnimations anim)
        {
            switch (anim)
            {
                case FishAnimations.BREATHE:
                    StartBreathing();
                    break;
                case FishAnimations.IDLE:
                    animator.SetBool(BOOL_IDLE, true);
                    break;
                case FishAnimations.JUMP:
                    StartJumping();
                    break;
                case FishAnimations.ROCKS:
                    animator.SetBool(BOOL_ROCK, true);
                    break;
                case FishAnimations.ROTATE:
                    animator.SetBool(BOOL_ROTATE, true);
                    break;
                case FishAnimations.WIGGLE:
                    // When timeScale is 1.2 or more, no wiggle timer starts, but WIGGLE still
                    // counts as current, so it is not scheduled again until the status leaves and
                    // re-enters ON_HOOK.
                    if (Time.timeScale < 1.2f)
                    {
                        StartWiggling();
                    }
                    break;
                default:
                    throw new Exception("Invalid Animations given. " + anim);
            }
        }

        private void StartBreathing()
        {
            RestartAnimationCoroutine(TRIGGER_BREATHE, breatheAnimationParams);
        }

        private void StartJumping()
        {
            RestartAnimationCoroutine(TRIGGER_JUMP, jumpAnimationParams);
        }

        private void StartWiggling()
        {
            RestartAnimationCoroutine(TRIGGER_WIGGLE, wiggleAnimationParams, OnTriggerWiggle);
        }

        /// <summary>
        /// Fires both triggers at once, with no delay and no callback.
        /// </summary>
        internal void Fuse()
        {
            TriggerAnimation(TRIGGER_FUSE, null);
            TriggerAnimation(TRIGGER_SHOW_FUSE_BUBBLES, null);
        }

        /// <summary>
        /// Stopping first means a trigger never has two timers running at once.
        /// </summary>
        private void RestartAnimationCoroutine(int triggerHashName, AnimationParams animationParams, Action onTrigger = null)
        {
            StopAnimationCoroutine(triggerHashName);
            StartAnimationCoroutine(triggerHashName, animationParams, onTrigger);
        }

        private void StartAnimationCoroutine(int triggerHashName, AnimationParams animationParams, Action onTrigger)
        {
            currentAnimationsCoroutine[triggerHashName] = StartCoroutine(WaitAndTriggerAnimation(triggerHashName, animationParams, onTrigger));
        }

        private System.Collections.IEnumerator WaitAndTriggerAnimation(int triggerHashName, AnimationParams animationParams, Action onTrigger)
        {
            // The trigger fires only once per enable and is not rescheduled; for example, breathe
            // waits between 0 and 1 second and jump between 3 and 5.
            yield return new WaitForSeconds(UnityEngine.Random.Range(animationParams.minTime, animationParams.maxTime));
            // The entry is removed before the trigger so that, while onTrigger runs, the
            // dictionary shows no pending coroutine.
            currentAnimationsCoroutine.Remove(triggerHashName);
            TriggerAnimation(triggerHashName, onTrigger);
        }

        private void TriggerAnimation(int triggerHashName, Action onTrigger)
        {
            animator.SetTrigger(triggerHashName);
            if (onTrigger != null) onTrigger();
        }

        /// <summary>
        /// Produces a pulse: the weight rises to the maximum, and on arrival
        /// BackToBaseRockLayerWeight sets the target back to the minimum with no further callback.
        /// </summary>
        private void OnTriggerWiggle()
        {
            SetTargetRockLayerWeight(rockLayerMaxWeight, BackToBaseRockLayerWeight);
        }

        private void BackToBaseRockLayerWeight()
        {
            SetTargetRockLayerWeight(rockLayerMinWeight);
        }

        /// <summary>
        /// Clamping keeps the target inside the range Update clamps to, so the equality check in
        /// Update can be met.
        /// </summary>
        private void SetTargetRockLayerWeight(float target, Action action = null)
        {
            targetRockLayerWeight = Mathf.Clamp(target, rockLayerMinWeight, rockLayerMaxWeight);
            targetRockLayerWeightUpdatedCallback = action;
        }

        /// <summary>
        /// Cancels any pending timed wiggle and fires one at once, without the timeScale check used
        /// by EnableAnimation.
        /// </summary>
        public void Wiggle()
        {
            StopAnimationCoroutine(TRIGGER_WIGGLE);
            TriggerAnimation(TRIGGER_WIGGLE, OnTriggerWiggle);
        }

        public GameObject HookBone
        {
            // Searches the hierarchy again on every access.
            get { return gameObject.GetChildRecursively("Hook_Bone"); }
        }

        public void Fighting()
        {
            SetStatus(FishStatus.FIGHTING);
        }

        public void Idle()
        {
            SetStatus(FishStatus.IDLE);
        }

        public void OnHook()
        {
            SetStatus(FishStatus.ON_HOOK);
        }

        /// <summary>
        /// Setting the same status again does nothing, so pending timers are not restarted.
        /// </summary>
        private void SetStatus(FishStatus status)
        {
            if (this.status != status)
            {
                this.status = status;
                UpdateStatus();
            }
        }
    }
}
