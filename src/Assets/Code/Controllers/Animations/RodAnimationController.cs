/*
 * Drives the rod Animator from a minigame model and relays rod events. StartMinigame subscribes to
 * status and value changes and applies the current state at once. A status change resets floats
 * and layer weights, then fires Cast or ReelIn, or starts a shake coroutine. During FIGHTING and
 * PULL_IN, value changes set the Down layer weight, reel speed and left-right blend from fish
 * position and tensions. Leaving the Cast state raises rodThrownEvent, and RodEvents' release
 * callback is forwarded as lureReleaseEvent.
 */
using System;
using System.Collections;
using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    /// <summary>
    /// Both sibling components are read through lazy getters, so they must be on this object.
    /// </summary>
    [RequireComponent(typeof(RodEvents))]
    [RequireComponent(typeof(RodElements))]
    public class RodAnimationController : MonoBehaviour
    {
        /// <summary>
        /// FinishMinigame clears rodThrownEvent, so listeners must subscribe again for each
        /// minigame; lureReleaseEvent stays until OnDestroy.
        /// </summary>
        public event Action rodThrownEvent;
        public event Action lureReleaseEvent;

        public Transform RodLineEndTransform
        {
            get
            {
                return RodElements.RodLineEndTransform;
            }
        }

        public Transform LureBoneTransform
        {
            get
            {
                return RodElements.LureBoneTransform;
            }
        }

        private static readonly string SHAKE_LAYER = "Shake";
        private static readonly string DOWN_LAYER = "Down";

        private static readonly int IDLE_TRIGGER_PARAMETER_HASH = Animator.StringToHash("Idle");
        private static readonly int CAST_TRIGGER_PARAMETER_HASH = Animator.StringToHash("Cast");
        private static readonly int REEL_IN_TRIGGER_PARAMETER_HASH = Animator.StringToHash("ReelIn");
        private static readonly int REEL_SPEED_FLOAT_PARAMETER_HASH = Animator.StringToHash("ReelSpeed");
        private static readonly int LEFT_RIGHT_FLOAT_PARAMETER_HASH = Animator.StringToHash("LeftRight");
        /// <summary>
        /// "Cast" is used both as a trigger name and here as the state name hash reported on state
        /// exit.
        /// </summary>
        private static readonly int CAST_STATE_NAME_HASH = Animator.StringToHash("Cast");

        private Animator rodAnimator;
        private OnStateExitEventAnimatorBehaviour onStateExitEventAnimatorBehaviour;
        private MinigameModel minigame;

        private int shakeLayerIndex;
        private int downLayerIndex;

        private RodElements rodElements;
        private RodEvents rodEvents;

        private RodElements RodElements
        {
            get
            {
                return rodElements ?? (rodElements = GetComponent<RodElements>());
            }
        }

        private RodEvents RodEvents
        {
            get
            {
                return rodEvents ?? (rodEvents = GetComponent<RodEvents>());
            }
        }

        public void StartMinigame(MinigameModel minigame)
        {
            this.minigame = minigame;

            minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
            minigame.RegisterOnChangeListener(OnMinigameChanged);
            
            // Applied at once so the Animator reflects the model's current status and values
            // without waiting for a change.
            OnMinigameStatusChanged(minigame.Status);
            OnMinigameChanged();
        }

        public void FinishMinigame()
        {
            if (minigame == null)
            {
                return;
            }

            // Only a successful catch sends the rod back to Idle; otherwise the last status
            // animation stays.
            if (minigame.IsSuccess)
            {
                rodAnimator.SetTrigger(IDLE_TRIGGER_PARAMETER_HASH);
            }

            minigame.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
            minigame.UnregisterOnChangeListener(OnMinigameChanged);
            minigame = null;
            rodThrownEvent = null;
        }

        private void Awake()
        {
            rodAnimator = GetComponent<Animator>();
            shakeLayerIndex = rodAnimator.GetLayerIndex(SHAKE_LAYER);
            downLayerIndex = rodAnimator.GetLayerIndex(DOWN_LAYER);
            RodEvents.releaseLure += LureRelease;
        }

        private void OnEnable()
        {
            // The Animator controller must contain an OnStateExitEventAnimatorBehaviour; OnDisable
            // removes this handler again.
            onStateExitEventAnimatorBehaviour = rodAnimator.GetBehaviour<OnStateExitEventAnimatorBehaviour>();
            onStateExitEventAnimatorBehaviour.onStateExitEvent += OnRodAnimationStateExit;
        }

        private void OnDisable()
        {
            if (onStateExitEventAnimatorBehaviour != null)
            {
                onStateExitEventAnimatorBehaviour.onStateExitEvent -= OnRodAnimationStateExit;
            }
        }

        private void LureRelease()
        {
            if (lureReleaseEvent != null)
            {
                lureReleaseEvent();
            }
        }

        private void OnDestroy()
        {
            if (minigame != null)
            {
                // FinishMinigame also clears rodThrownEvent; the following lines cover the case
                // with no active minigame.
                FinishMinigame();
            }
            rodThrownEvent = null;
            lureReleaseEvent = null;
            RodEvents.releaseLure -= LureRelease;
        }

        private void OnMinigameStatusChanged(MinigameStatus status)
        {
            // Resetting first stops values from the previous status, such as the shake weight,
            // from carrying over. FIGHTING and PULL_IN then get their values from
            // OnMinigameChanged.
            ResetAnimations();
            switch (status)
            {
                case MinigameStatus.ROD_THROWING:
                    rodAnimator.SetTrigger(CAST_TRIGGER_PARAMETER_HASH);
                    break;
                case MinigameStatus.PULL_OUT:
                    rodAnimator.SetTrigger(REEL_IN_TRIGGER_PARAMETER_HASH);
                    break;
                case MinigameStatus.WAIT_FOR_ACTION:
                    // The coroutine ends by itself once the status leaves WAIT_FOR_ACTION or the
                    // minigame is cleared.
                    StartCoroutine(Shaking());
                    break;
            }
        }

        private void OnMinigameChanged()
        {
            switch (minigame.Status)
            {
                case MinigameStatus.FIGHTING:
                case MinigameStatus.PULL_IN:
                    // Mathf.Lerp clamps t, so fish z at or below 0 uses the closest-position
                    // weight, and the final blend reaches 1 at z = -1. Example with closest 0.8,
                    // farthest 0.4 and tension 0.5: z = 0.5 gives 0.6 × 0.5 = 0.3, which stays
                    // 0.3; z = -0.5 gives 0.8 × 0.5 = 0.4, then Lerp(1, 0.4, 0.5) = 0.7.
                    float minPullLayerWeight = Mathf.Lerp(RodElements.MaxPullLayerWeightInClosestFightingPosition, RodElements.MaxPullLayerWeightInFarthestPosition, minigame.FishPosition.z);
                    minPullLayerWeight = minPullLayerWeight * minigame.LineTension;
                    minPullLayerWeight = Mathf.Lerp(1.0f, minPullLayerWeight, minigame.FishPosition.z + 1.0f);
                    rodAnimator.SetLayerWeight(downLayerIndex, minPullLayerWeight);
                    
                    rodAnimator.SetFloat(REEL_SPEED_FLOAT_PARAMETER_HASH, minigame.ReelTension);
                    // The side multiplier keeps the sign of fish x: x = -0.5 with a left
                    // multiplier of 0.6 gives -0.3.
                    float rotationMultiplier = minigame.FishPosition.x < 0.0f ? RodElements.LeftRotationMultiplier : RodElements.RightRotationMultiplier;
                    float currentLeftRightRotation = minigame.FishPosition.x * rotationMultiplier;
                    rodAnimator.SetFloat(LEFT_RIGHT_FLOAT_PARAMETER_HASH, currentLeftRightRotation);
                    break;
            }
        }

        /// <summary>
        /// Yields before each update, then sets the shake weight to the elapsed fraction of the
        /// wait, clamped to 0..1; for example, 1.5 s of a 3 s wait gives 0.5. The check after the
        /// yield covers FinishMinigame clearing minigame in between.
        /// </summary>
        private IEnumerator Shaking()
        {
            while (minigame != null && minigame.Status == MinigameStatus.WAIT_FOR_ACTION)
            {
                yield return null;
                if (minigame != null)
                    rodAnimator.SetLayerWeight(shakeLayerIndex, Mathf.Clamp01(minigame.TimeInStatus / minigame.WaitForActionMaxTime));
            }
        }

        private void ResetAnimations()
        {
            rodAnimator.SetFloat(REEL_SPEED_FLOAT_PARAMETER_HASH, 0.0f);
            rodAnimator.SetFloat(LEFT_RIGHT_FLOAT_PARAMETER_HASH, 0.0f);
            rodAnimator.SetLayerWeight(downLayerIndex, 0.0f);
            rodAnimator.SetLayerWeight(shakeLayerIndex, 0.0f);
        }
        
        private void OnRodAnimationStateExit(int stateNameHash)
        {            
            if (stateNameHash == CAST_STATE_NAME_HASH && rodThrownEvent != null)
            {
                rodThrownEvent();
            }
        }
    }
}
