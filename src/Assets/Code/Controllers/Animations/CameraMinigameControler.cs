/*
 * Turns a minigame camera so it follows a registered fish within clamped yaw limits, and fires
 * animator triggers when the minigame's status changes. SetUp supplies the limits and the speed.
 * SetMinigameModel subscribes to status changes and applies the current status at once.
 * RegisterFish starts per-frame following, and reaching pull-out or finish stops it. The yaw is
 * always applied on top of the rotation captured in Awake, so it is relative to the camera's
 * starting orientation.
 */
using Assets.Code.Model.Minigame;
using Assets.Code.Enums;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
	[RequireComponent(typeof(SlowMotionAnimationBehavior))]
	[RequireComponent(typeof(Animator))]
    [RequireComponent(typeof(IPhoneXSafeAreaCheat))]
	public class CameraMinigameControler : MonoBehaviour
	{
	    [SerializeField]
	    float maxYRotation;
	
	    [SerializeField]
	    float minYRotation;
	
	    [SerializeField]
	    float speed;
	
	    [SerializeField]
	    float rotationAngelReduction;
	
	    Quaternion basicRotation;
	
	    Transform fish;
	
	    MinigameModel minigame;
	    
		Animator animator;
        
		static readonly int CAMERA_CAST_HASH = Animator.StringToHash("Cast_trg");
		static readonly int CAMERA_PULL_HASH = Animator.StringToHash("PullOut_trg");
		static readonly int CAMERA_ZOOM_OUT_HASH = Animator.StringToHash("ZoomOut_trg");

        /// <summary>
        /// This property force reset Time.timeScale
        /// </summary>
		public bool SlowMotionAllowed 
		{
			get { return GetComponent<SlowMotionAnimationBehavior>().enabled; }
			// The setter resets Time.timeScale to 1 whether slow motion is being turned on or off.
			set 
			{ 
				GetComponent<SlowMotionAnimationBehavior>().enabled = value;
				Time.timeScale = 1f;
			}
		}
	
	    void Awake() 
            {
	        // Captured once. Update adds the computed yaw to this stored rotation, not to the
	        // current one, so yaw never builds up from frame to frame.
	        basicRotation = transform.rotation;
	        animator = GetComponent<Animator>();
	    }
	
		/// <summary>
		/// Set camera movement variables
		/// </summary>
		/// <param name="minY">minimum rotation of camera</param>
		/// <param name="maxY">maximum rotation of camera</param>
		/// <param name="speed">speed when fish move</param>
		/// <param name="rotationAngel">angel between basic rotation and rotation when fish is horizontal from camera</param>
	    public void SetUp(float minY, float maxY, float speed, float rotationAngel)
	    {
	        maxYRotation = maxY;
	        minYRotation = minY;
	        this.speed = speed;
	        rotationAngelReduction = rotationAngel;
	    }
	
		/// <summary>
		/// Set up camera according to the fish movement
		/// </summary>
		/// <param name="minigame">set current minigame</param>
	    public void SetMinigameModel(MinigameModel minigame)
	    {
	        this.minigame = minigame;
			minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
			// Replays the current status, so a minigame that is already past ROD_THROWING still
			// gets the matching camera triggers.
			OnMinigameStatusChanged(minigame.Status);
	    }
	    
        /// <summary>
        /// register the fish to rotate camera according to its position
        /// </summary>
		/// <param name="fish">gameobject of prefab of fish</param>
	    public void RegisterFish(GameObject fish)
	    {
	        this.fish = fish.transform;
            // Root motion stays on only while a fish is registered; UnregisterFish turns it off
            // again.
            animator.applyRootMotion = true;
	    }
	
	    float calculateDirAngle(Vector3 dir)
	    {
	        Vector2 dir2 = new Vector2(dir.x, dir.z);
	        dir2.Normalize();
	
	        // Atan2 of z over x on the ground plane, in degrees: a direction along +z gives 90 and
	        // a direction along +x gives 0.
	        float angle = Mathf.Atan2(dir2.y, dir2.x) * Mathf.Rad2Deg;
	
	        return angle;
	    }
	
	    float calculateRotation()
	    {
	        Vector3 dir = fish.position - transform.position;
	
	        // Example: a fish along +x gives (90 - 0) * 0.5 = 45 with a reduction of 0.5, then the
	        // value is clamped to the limits. A fish straight ahead along +z gives 0.
	        float angle = (90 - calculateDirAngle(dir)) * (rotationAngelReduction);
	
	        angle = angle < minYRotation ? minYRotation : (angle > maxYRotation ? maxYRotation : angle);
	
	        return angle;
	    }
	
	    void Update()
	    {
	        if (fish != null)
	        {
	            Quaternion basicRotationCopy = basicRotation;
	
	            Quaternion rotation = Quaternion.Euler(0f, calculateRotation(), 0f);
	
	            basicRotationCopy *= rotation;
	
	            // Each frame the camera moves deltaTime*speed of the remaining turn. With speed 0
	            // it never turns, and once that product reaches 1 it snaps to the target.
	            transform.rotation = Quaternion.Slerp(transform.rotation, basicRotationCopy, Time.deltaTime*speed);
	        }
	    }
	
	    void UnregisterFish()
	    {
            animator.applyRootMotion = false;
	        fish = null;
	    }
	
		void PlayCastAnimation()
	    {
			// Clears a zoom-out trigger still pending from an earlier round, so it cannot fire
			// after the cast.
			animator.ResetTrigger(CAMERA_ZOOM_OUT_HASH);
			animator.SetTrigger(CAMERA_CAST_HASH);
	    }
	
		void PlayPullOutAnimation()
	    {
			animator.SetTrigger(CAMERA_PULL_HASH);
	    }
	
		void PlayZoomOutAnimation()
	    {
			animator.SetTrigger(CAMERA_ZOOM_OUT_HASH);
	    }
	    
		void OnMinigameStatusChanged(MinigameStatus status)
		{
			switch (status) {
			case MinigameStatus.ROD_THROWING:
				PlayCastAnimation();
				break;
			case MinigameStatus.PULL_OUT:
				UnregisterFish();
				PlayPullOutAnimation();
				PlayZoomOutAnimation();
				break;
			case MinigameStatus.FINISHED:
				UnregisterFish();
				// After a successful catch the camera keeps its framing and does not zoom out
				// here.
				if (!minigame.IsSuccess) {
					PlayZoomOutAnimation();
				}
				break;
			}
		}
	}
}
