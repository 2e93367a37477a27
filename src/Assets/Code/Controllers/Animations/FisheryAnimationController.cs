/*
 * Handles the fishery scene's side of a catch: Awake subscribes to FisheryEvents, starts the
 * ambient sound, and attaches a CameraMinigameControler set up from FisheryElements.
 * StartFishPullOutAnimation parents the fish to the pull-out point, queues the caller's callback
 * and fires the PullOut trigger. The queued callbacks run once, from whichever arrives first:
 * FisheryEvents' pulled-out event, or the pull-out animator reporting that its reel-in or hanged
 * state has exited. Toggling the fish camera also moves the fish and line between the FISH and
 * DEFAULT layers.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using Assets.Code.Utils;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    /// <summary>
    /// RequireComponent guarantees that the GetComponent calls behind Elements and Events find
    /// their components.
    /// </summary>
    [RequireComponent(typeof(FisheryElements), typeof(FisheryEvents))]
    public class FisheryAnimationController : MonoBehaviour
    {
        /// <summary>
        /// These hashes are compared with the state hashes reported by the state-exit behaviour.
        /// </summary>
        private readonly int PULL_OUT_TRIGGER = Animator.StringToHash("PullOut");
        private readonly int FISH_REEL_IN_ANIM_STATE_NAME = Animator.StringToHash("Fish_ReelIn_anim");
        private readonly int FISH_HANGED_STATE_NAME = Animator.StringToHash("FishHanged");
        private readonly float NORMAL_SPEED = 1;
        private readonly float INSTANT_ANIMATION_SPEED = 100;

        /// <summary>
        /// Gets the transform reference to the fish catch point.
        /// This is used in hook animations states to position the fish.
        /// </summary>
        /// <value>The reference of the fish catch point.</value>
        public Transform FishCatchTransform { get { return Elements.FishCatchTransform; } }

        public Transform FishClosestFightingTransform
        {
            get { return Elements.FishClosestFightingTransform; }
        }

        public Transform FishReelInTransform { get { return Elements.FishReelInTransform; } }

        public Transform FishPulledOutTransform { get { return Elements.FishPulledOutTransform; } }

        public Camera FisheryCamera
        {
            get { return Elements.FisheryCamera; }
        }

        public Camera FishCamera
        {
            get { return Elements.FishCamera; }
        }

        /// <summary>
        /// Instantiated and parented under this object on first access, then reused on later
        /// accesses.
        /// </summary>
        public GameObject WaterSplashes
        {
            get
            {
                if (waterSplashes == null)
                {
                    waterSplashes = Instantiate(Elements.WaterSplashesPrefab);
                    waterSplashes.transform.parent = this.transform;
                }
                return waterSplashes;
            }
        }

        private FisheryElements elements;

        public FisheryElements Elements
        {
            get { return elements ?? (elements = GetComponent<FisheryElements>()); }
        }

        private FisheryEvents events;

        private FisheryEvents Events
        {
            get { return events ?? (events = GetComponent<FisheryEvents>()); }
        }

        private GameObject fish;
        private GameObject line;

        private GameObject waterSplashes;

        private OnStateExitEventAnimatorBehaviour onStateExitAnimatorBehaviour;

        private CameraMinigameControler cameraMinigameController;

        private bool wasPullOutEnd;

        private OnStateExitEventAnimatorBehaviour cameraEndStateBehaviour;

        /// <summary>
        /// Holds the callbacks passed to StartFishPullOutAnimation; it is set to null after they
        /// run.
        /// </summary>
        private event Action onFishPulledOutOfTheWaterEvent;

        public UnityEngine.Vector3[] FishSwimConstraints
        {
            // Builds a new array of world positions on every access.
            get { return Elements.FishSwimConstraints.Select(t => t.transform.position).ToArray(); }
        }

        private void Awake()
        {
            Events.fishPulledOutOfTheWaterEvent += OnFishPulledOutOfTheWater;
            Sound.PlaySfx(Elements.Ambient);
            cameraMinigameController = FisheryCamera.gameObject.AddComponent<CameraMinigameControler>();
            cameraMinigameController.SetUp(Elements.CameraMinYRotation, Elements.CameraMaxYRotation, Elements.CameraSpeed, Elements.CameraRotationAngelReduction);
        }

        public void SetMinigameModel(MinigameModel minigame)
        {
            cameraMinigameController.SetMinigameModel(minigame);
            cameraMinigameController.SlowMotionAllowed = true;
        }

        public void RegisterFish(GameObject fish)
        {
            cameraMinigameController.RegisterFish(fish);
        }

        public void StartFishPullOutAnimation(GameObject fish, GameObject line, Action onFishPulledOutOfTheWater)
        {
            this.fish = fish;
            this.line = line;
            wasPullOutEnd = false;
            // Reapplies the current camera state so the new fish and line get the matching layer.
            SetFishCameraEnabled(IsFishCameraEnabled);
            // Passing false keeps the fish's local values, which are then reset to zero position
            // and a 180 degree turn around Y.
            fish.transform.SetParent(Elements.FishPullOutTransform, false);
            fish.transform.localPosition = Vector3.zero;

            fish.transform.localRotation = Quaternion.Euler(0, 180, 0);

            // Callbacks accumulate with +=, and all of them run together at the next pull-out end.
            onFishPulledOutOfTheWaterEvent += onFishPulledOutOfTheWater;
            Events.fishPulledOutOfTheWaterEvent += OnFishPulledOutOfTheWater;

            Elements.FishPullOutAnimator.speed = NORMAL_SPEED;
            Elements.FishPullOutAnimator.SetTrigger(PULL_OUT_TRIGGER);
        }

        void OnCameraPullEnd(int hash)
        {
            if (hash == UnityEngine.Animator.StringToHash("Cam_Pull"))
            {
                cameraEndStateBehaviour.onStateExitEvent -= OnCameraPullEnd;
            }
        }

        /// <summary>
        /// Only exits from the reel-in or hanged state count; the fish is then released to the
        /// scene root while keeping its world pose.
        /// </summary>
        public void OnPullOutAnimationCompleted(int stateNameHash)
        {
            if (stateNameHash == FISH_REEL_IN_ANIM_STATE_NAME ||
                stateNameHash == FISH_HANGED_STATE_NAME)
            {
                OnFishPulledOutOfTheWater();
                if (fish != null)
                {
                    fish.transform.SetParent(null, true);
                    fish = null;
                }
            }
        }

        public void OnFishPulledOutOfTheWater()
        {
            // Whichever signal comes first runs the callbacks, and later ones are ignored until
            // StartFishPullOutAnimation resets the flag.
            if (wasPullOutEnd) return;

            wasPullOutEnd = true;
            Events.fishPulledOutOfTheWaterEvent -= OnFishPulledOutOfTheWater;
            if (onFishPulledOutOfTheWaterEvent != null)
            {
                onFishPulledOutOfTheWaterEvent();
                onFishPulledOutOfTheWaterEvent = null;
            }
        }

        private void OnEnable()
        {
            // The behaviour comes from the pull-out animator's controller; it is subscribed on
            // enable and removed on disable.
            onStateExitAnimatorBehaviour = Elements.FishPullOutAnimator.GetBehaviour<OnStateExitEventAnimatorBehaviour>();
            onStateExitAnimatorBehaviour.onStateExitEvent += OnPullOutAnimationCompleted;
        }

        private void OnDisable()
        {
            if (onStateExitAnimatorBehaviour != null)
            {
                onStateExitAnimatorBehaviour.onStateExitEvent -= OnPullOutAnimationCompleted;
                onStateExitAnimatorBehaviour = null;
            }
        }

        public void ResetAnimations()
        {
        }

        public void EnableFishCamera()
        {
            SetFishCameraEnabled(true);
        }

        public void DisableFishCamera()
        {
            SetFishCameraEnabled(false);
        }


        private void SetFishCameraEnabled(bool enabled)
        {

            FishCamera.gameObject.SetActive(enabled);
            // Objects are put on the FISH layer while the fish camera is active and on DEFAULT
            // otherwise.
            var layer = enabled ? Layers.FISH : Layers.DEFAULT;
            if (fish != null)
            {
                fish.SetLayerRecursively(layer);
            }
            if (line != null)
            {
                line.SetLayerRecursively(layer);
            }
        }

        private bool IsFishCameraEnabled { get { return FishCamera.gameObject.activeSelf; } }

        /// <summary>
        /// SpeedUp only forbids slow motion in the camera controller, while DisableSpeedUp resets
        /// the global Time.timeScale to 1.
        /// </summary>
        public void SpeedUp()
        {
            cameraMinigameController.SlowMotionAllowed = false;
        }

        public void DisableSpeedUp()
        {
            Time.timeScale = 1;
        }

        public void SetBlur(bool enabled)
        {
            // Fires the Blur_trg trigger on the fishery camera animator when enabled is true, and
            // EndBlur_trg otherwise.
            elements.FisheryCameraAnimator.SetTrigger(enabled ? "Blur_trg" : "EndBlur_trg");
        }
    }
}
