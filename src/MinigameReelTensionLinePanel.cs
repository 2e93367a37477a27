using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

/// <summary>
/// Maps a vertical drag between two marker widgets to reel tension and slides a grab handle along
/// that line. Touch down and touch up update the touchDown flag inherited from the standard panel,
/// which drives the swipe hint. Lifting the finger while waiting for action resets tension to 0 and
/// hides the handle. The start element is shown only in the waiting state.
/// </summary>
public class MinigameReelTensionLinePanel : MinigameReelTensionStandardPanel
{
	[SerializeField]
	private Widget minPosition;
	[SerializeField]
	private Widget maxPosition;
	[SerializeField]
	private ElementVisibilityStateSwitch startElementStateSwitch;
	[SerializeField]
	private Widget grabElement;

	private float originalArrowWidth;
	private Vector3 initGrabElementPosition;

	private static readonly int SWIPE_SHOW_BOOL_HASH_ID = Animator.StringToHash("swipeShow");
	private static readonly int SHOW_SWIPE_TARGET_BOOL_HASH_ID = Animator.StringToHash("showSwipeTarget");
	private static readonly int LINE_TENSION_TOO_LOW_BOOL_HASH_ID = Animator.StringToHash("line_tension_low");
	private static readonly int LINE_TENSION_TOO_HIGH_BOOL_HASH_ID = Animator.StringToHash("line_tension_high");

	protected override void Start()
	{
		base.Start();
		Util.GetGestureHandlers(gameObject).move.Add(OnTouchMoved);
		Util.GetGestureHandlers(gameObject).touchDown.Add(OnTouchDown);
		Util.GetGestureHandlers(gameObject).touchUp.Add(OnTouchUp);
		// Only the x and z of this starting world position are reused, because the handle's y
		// comes from the tension.
		initGrabElementPosition = grabElement.transform.position;
	}

	private bool OnTouchUp(Dallato.Input.Events.TouchUpInfo arg)
	{
		SetTouchDown(false);
		if (minigameStatus == MinigameStatus.WAIT_FOR_ACTION)
		{
			ReelTension = 0;
			UpdateGrabElementPosition();
			grabElement.gameObject.SetActive(false);
		}
		return true;
	}

	private bool OnTouchDown(Dallato.Input.Events.TouchDownInfo arg)
	{
		SetTouchDown(true);
		return true;
	}

	/// <summary>
	/// The handle is shown on both touch down and touch up, and OnTouchUp hides it again only in
	/// the waiting state.
	/// </summary>
	private void SetTouchDown(bool isTouchDown)
	{
		touchDown = isTouchDown;
		if (grabElement != null)
		{
			grabElement.gameObject.SetActive(true);
			SetupShowSwipeAnimation();
		}
	}

	private bool ResetTension(Dallato.Input.Events.PanInfo panInfo)
	{
		ReelTension = 0;
		UpdateGrabElementPosition();
		return false;
	}

	private bool OnMoveOut(Dallato.Input.Events.MoveOutInfo moveOutInfo)
	{
		return true;
	}

	private bool OnTouchMoved(Dallato.Input.Events.PanInfo panInfo)
	{
		// InverseLerp clamps its result, so a finger below minPosition gives 0 and one above
		// maxPosition gives 1. For example, min y 0, max y 4 and a finger at y 1 give 0.25.
		ReelTension = Mathf.InverseLerp(minPosition.transform.position.y, maxPosition.transform.position.y, panInfo.WorldPosition.y);
		UpdateGrabElementPosition();
		return true;
	}

	private void UpdateGrabElementPosition()
	{
		// Places the handle at the tension's share of the way from minPosition to maxPosition,
		// e.g. 0.25 puts it a quarter of the way.
		var newPosition = Vector3.Lerp(minPosition.transform.position, maxPosition.transform.position, ReelTension);
		newPosition.z = initGrabElementPosition.z;
		newPosition.x = initGrabElementPosition.x;
		grabElement.SetWorldPosition(newPosition);
	}

	private Vector3 GetNormalizedInXY(Vector3 vector)
	{
		return new Vector3(vector.x, vector.y).normalized;
	}

	public override void SetupMinigameState(MinigameStatus state)
	{
		base.SetupMinigameState(state);
		startElementStateSwitch.Visible = state == MinigameStatus.WAIT_FOR_ACTION;
	}
}
