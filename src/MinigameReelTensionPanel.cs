/*
 * Holds the reel tension shared by all reel panels and hands changes to the view and to listeners
 * once per frame. Subclasses write ReelTension from input, and the setter only marks the value
 * dirty. Update then calls SetView and the callbacks with the latest value, so several writes in
 * one frame produce a single notification.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

public abstract class MinigameReelTensionPanel : MonoBehaviour
{
	private float reelTension;
	private bool reelTensionChanged;
	protected MinigameStatus minigameStatus;
	private static readonly int SWIPE_SHOW_BOOL_HASH_ID = Animator.StringToHash("swipeShow");
	private static readonly int SHOW_SWIPE_TARGET_BOOL_HASH_ID = Animator.StringToHash("showSwipeTarget");
	private static readonly int LINE_TENSION_TOO_LOW_BOOL_HASH_ID = Animator.StringToHash("line_tension_low");
	private static readonly int LINE_TENSION_TOO_HIGH_BOOL_HASH_ID = Animator.StringToHash("line_tension_high");

	private event System.Action<float> reelTensionChangedEvent;

	public void RegisterOnChangeCallback(System.Action<float> callback)
	{
		reelTensionChangedEvent += callback;
	}

	public virtual void UnregisterOnChangeCallback(System.Action<float> callback)
	{
		reelTensionChangedEvent -= callback;
	}

	public virtual void SetupTutorialFishing(bool isTutorialFishing) {}

	public virtual void SetupTutorialHandVisible() {}

	public virtual void SetWarnings(bool showLineTooLooseEffects, bool showLineIsGoingToBreakEffects) {}

	public virtual void SetupMinigameState(MinigameStatus state)
	{
		minigameStatus = state;
	}

	protected float ReelTension
	{
		get { return reelTension; }
		set
		{
			// Writing the same value again triggers no view update or callback.
			if (reelTension != value)
			{
				reelTension = value;
				reelTensionChanged = true;
			}
		}
	}

	protected MinigameStatus Status
	{
		get
		{
			return minigameStatus;
		}
	}

	protected virtual void Start()
	{
		reelTension = 0;
		// The flag is set directly so the first Update draws the view and notifies listeners even
		// though tension starts at 0.
		reelTensionChanged = true;
	}

	private void Update()
	{
		if (reelTensionChanged)
		{
			reelTensionChanged = false;
			SetView(ReelTension);
			if (reelTensionChangedEvent != null)
			{
				reelTensionChangedEvent(reelTension);
			}
		}
	}

	protected virtual void SetView(float tension){}

	protected virtual void OnDestroy()
	{
		// Dropping all callbacks means registered listeners are not kept after the panel is
		// destroyed.
		reelTensionChangedEvent = null;
	}
}
