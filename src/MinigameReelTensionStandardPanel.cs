/*
 * Adds the visuals shared by the reel panels: a tension percentage label, warnings for a too loose
 * or too tight line, a swipe hint, a swipe target and a tutorial hand. A change of minigame state
 * refreshes the swipe animations and the hand. The hand shows only during tutorial fishing while
 * waiting for action, and the swipe hint only while waiting with no finger down. Subclasses set
 * touchDown and call SetupShowSwipeAnimation to keep the hint in step.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

public class MinigameReelTensionStandardPanel : MinigameReelTensionPanel
{
	[SerializeField]
	private TextContent tensionPercentage;
	[SerializeField]
	private ElementVisibilityStateSwitch tutorialHandVisibilityStateSwitch;
	[SerializeField]
	private Animator swipeTargetAnimator;
	[SerializeField]
	private Animator warningAnimator;
	[SerializeField]
	private Animator swipeAnimator;

	private float originalArrowWidth;
	protected bool touchDown;
	private float grabElementZPosition;

	private bool isTutorialFishing;

	private static readonly int SWIPE_SHOW_BOOL_HASH_ID = Animator.StringToHash("swipeShow");
	private static readonly int SHOW_SWIPE_TARGET_BOOL_HASH_ID = Animator.StringToHash("showSwipeTarget");
	private static readonly int LINE_TENSION_TOO_LOW_BOOL_HASH_ID = Animator.StringToHash("line_tension_low");
	private static readonly int LINE_TENSION_TOO_HIGH_BOOL_HASH_ID = Animator.StringToHash("line_tension_high");

	public override void SetupTutorialFishing(bool isTutorialFishing)
	{
		this.isTutorialFishing = isTutorialFishing;
		SetupTutorialHandVisible();
	}

	public override void SetupTutorialHandVisible()
	{
		tutorialHandVisibilityStateSwitch.Visible = isTutorialFishing && minigameStatus == MinigameStatus.WAIT_FOR_ACTION;
	}

	public override void SetWarnings(bool showLineTooLooseEffects, bool showLineIsGoingToBreakEffects)
	{
		// Parameters are set only while the animator is active, so warnings sent while it is
		// inactive are not applied.
		if (warningAnimator.isActiveAndEnabled)
		{
			warningAnimator.SetBool(LINE_TENSION_TOO_LOW_BOOL_HASH_ID, showLineTooLooseEffects);
			warningAnimator.SetBool(LINE_TENSION_TOO_HIGH_BOOL_HASH_ID, showLineIsGoingToBreakEffects);
		}
	}

	public override void SetupMinigameState(MinigameStatus state)
	{
		base.SetupMinigameState(state);
		SetupSwipeAnimations();
		SetupTutorialHandVisible();
	}

	/// <summary>
	/// Re-applies the swipe state on enable, because SetBool calls are skipped while the animators
	/// are inactive.
	/// </summary>
	private void OnEnable()
	{
		SetupSwipeAnimations();
	}

	private void SetupSwipeAnimations()
	{
		SetupShowSwipeAnimation();
		SetupSwipeTargetAnimation();
	}

	protected void SetupShowSwipeAnimation()
	{
		if (swipeAnimator.isActiveAndEnabled)
		{
			swipeAnimator.SetBool(SWIPE_SHOW_BOOL_HASH_ID, Status == MinigameStatus.WAIT_FOR_ACTION && !touchDown);
		}	
	}

	private void SetupSwipeTargetAnimation()
	{
		// The swipe target animator may be left unassigned.
		if (swipeTargetAnimator != null && swipeTargetAnimator.isActiveAndEnabled)
		{
			swipeTargetAnimator.SetBool(SHOW_SWIPE_TARGET_BOOL_HASH_ID, Status == MinigameStatus.WAIT_FOR_ACTION);
		}
	}

	protected override void SetView(float tension)
	{
		base.SetView(tension);
		if (tensionPercentage != null)
		{
			// Example: tension 0.456 rounds to 46 and shows 46%.
			tensionPercentage.Text = Mathf.Round(tension*100) + "%";
		}
	}
}
