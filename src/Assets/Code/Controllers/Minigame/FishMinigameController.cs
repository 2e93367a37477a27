/*
 * Places, scales and animates a fish model so that it follows a MinigameModel. Awake caches the
 * animation controller, the hook bone and the transform. Init stores the model, the scene
 * elements, the camera and the pull-out pose, subscribes to status and value changes, sizes and
 * hides the fish in SetupFish, and then replays the current status and position. Status changes
 * switch animations, and value changes move the model so its hook bone sits on the model's fish
 * position. OnDestroy removes both listeners.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using UnityEngine;
using Dallato;

namespace Assets.Code.Controllers.Minigame
{
	[RequireComponent(typeof(FishAnimationController))]
	[RequireComponent(typeof(PrefabContentInfo))]
	// Controller for Fish
	public class FishMinigameController : MonoBehaviour 
	{
		MinigameModel minigame;

	    bool wasPullIn = false;
	    Vector3 pullInInitPosition;
	    Vector3 pullInTargetPosition;
	    Vector3 pullOutTargetPosition;
	    Vector3 pullOutTargetScale;
	    Quaternion pullOutTargetRotation;
	    Camera fishCamera;

		FishAnimationController fishAnimationController;

		GameObject hookBone;

		Transform transform;

		public FisheryElements elements;
		/// <summary>
		/// Init the specified minigame.
		/// </summary>
		/// <param name="minigame">Minigame.</param>
		public void Init(MinigameModel minigame, Vector3[] swimConstraints, 
			Vector3 startPosition, Vector3 closestFightingPosition, Vector3 pullInTargetPosition, 
			Transform pullOutTargetTransform, Camera camera, FisheryElements elements)
		{
			this.minigame = minigame;
			// Must be set before SetupFish, which uses elements to convert the fish position into
			// world space.
			this.elements = elements;
			minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
	        minigame.RegisterOnChangeListener(OnMinigameChanged);
	        this.pullInTargetPosition = pullInTargetPosition;
	        this.pullOutTargetPosition = pullOutTargetTransform.localPosition;
	        this.pullOutTargetRotation = pullOutTargetTransform.localRotation;
	        this.pullOutTargetScale = pullOutTargetTransform.localScale;
	        this.fishCamera = camera;
	        // Runs after the camera and the pull-out rotation are stored, because its scale
	        // calculation reads both.
	        SetupFish();
			OnMinigameStatusChanged(minigame.Status);
	        OnMinigameChanged();
		}

		void Awake()
		{
			fishAnimationController = GetComponent<FishAnimationController>();
			hookBone = fishAnimationController.HookBone;
			transform = gameObject.transform;
		}

		void OnDestroy()
		{
			if (minigame != null) {
				minigame.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
				minigame.UnregisterOnChangeListener(OnMinigameChanged);
				minigame = null;
			}
		}

		void OnMinigameStatusChanged(MinigameStatus status)
		{
			switch (status) {
			case MinigameStatus.FIGHTING:
				fishAnimationController.Fighting();
				break;
			case MinigameStatus.PULL_IN:
				fishAnimationController.Idle();
				break;
			case MinigameStatus.PULL_OUT:
	            // Shows the model again after SetupFish hid it; this only affects the first
	            // Renderer found in the children.
	            this.GetComponentInChildren<Renderer>().enabled = true;
				break;
			case MinigameStatus.FINISHED:
				OnMinigameFinished();
				break;
			}
		}

		void OnMinigameChanged()
		{
			switch (minigame.Status) {
			case MinigameStatus.WAIT_FOR_ACTION:
			case MinigameStatus.FIGHTING:
				// Waiting and fighting follow the position without turning; PULL_IN also turns the
				// fish to face where it moves.
				MoveFishModelAfterFishPosition(false);
				break;
			case MinigameStatus.PULL_IN:
				MoveFishModelAfterFishPosition(true);
				break;
			}
		}
	    // setup
	    private void SetupFish()
	    {
	        PrefabContentInfo bInfo = GetComponent<PrefabContentInfo>();
	
	        // Rotates the prefab's width, height and depth into the pull-out orientation; the
	        // absolute values below keep each extent positive.
	        Vector3 fishModelSize = this.pullOutTargetRotation * new Vector3(bInfo.width, bInfo.height, bInfo.depth);
	
	        fishModelSize.x = Mathf.Abs(fishModelSize.x);
	        fishModelSize.y = Mathf.Abs(fishModelSize.y);
	        fishModelSize.z = Mathf.Abs(fishModelSize.z);
	
	        // x and z are irrelevant for computing height factor
	        Vector3 fishViewportCoordinates = this.fishCamera.WorldToViewportPoint(this.pullOutTargetPosition);
	
	        float fishViewportHeight = fishModelSize.y;
	
	        // The viewport top (y = 1) and bottom (y = 0), taken at the fish's viewport x and
	        // depth, map back to world points whose distance is the visible height at that depth.
	        Vector3 windowTopLimit = this.fishCamera.ViewportToWorldPoint(new Vector3(fishViewportCoordinates.x, 1, fishViewportCoordinates.z));
	        Vector3 windowBottomLimit = this.fishCamera.ViewportToWorldPoint(new Vector3(fishViewportCoordinates.x, 0, fishViewportCoordinates.z));
	
	        float windowHeight = (windowTopLimit - windowBottomLimit).magnitude;
	
	        // Example: a visible height of 4, a fish height of 2 and an OutcomeWindowFishScale of
	        // 0.5 give a uniform scale of 1. This replaces the scale copied in Init.
	        float scaleFactor = this.minigame.OutcomeWindowFishScale * windowHeight / fishViewportHeight;
	        pullOutTargetScale = new Vector3(scaleFactor, scaleFactor, scaleFactor);
	
	        transform.localScale = this.pullOutTargetScale;
	        // Zeroes x and z while keeping the current y, then places the model there.
	        this.minigame.FishPosition = new Vector3(0f, this.minigame.FishPosition.y, 0f);
	        transform.position = elements.PointFromFishToWorld(this.minigame.FishPosition);
            this.GetComponentInChildren<Renderer>().enabled = false;
	    }

		void OnMinigameFinished()
		{
			if (minigame.IsSuccess) {
				fishAnimationController.OnHook();
			}
			else {
				fishAnimationController.Idle();
			}
		}

		/// <summary>
		/// Moves the fish model after fish position.
		/// </summary>
		/// <param name="doLookAt">If <c>true</c> do look at.</param>
		void MoveFishModelAfterFishPosition(bool doLookAt)
		{
			Vector3 worldPosition = this.elements.PointFromFishToWorld (minigame.FishPosition);
			Vector3 wordDeltaPosition = worldPosition - transform.position;
			// Only turns when the target is more than 0.1 units away (squared 0.01), so tiny moves
			// do not make the fish spin.
			if (doLookAt && wordDeltaPosition.sqrMagnitude > 0.01f) {
				this.transform.LookAt(worldPosition);
			}
			// Measured after LookAt so the offset matches the new facing.
			Vector3 vectorFishHook = hookBone.transform.position - transform.position;
			// Puts the hook bone, not the pivot, on the target. Example: with the hook 0.3 ahead
			// on x and a target at (5,0,0), the pivot goes to (4.7,0,0).
			this.transform.position = worldPosition - vectorFishHook;
		}
	}
}
