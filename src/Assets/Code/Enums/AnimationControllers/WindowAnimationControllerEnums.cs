/*
 * Animator hashes for the open/close window animation: the triggers are parameters the code sets,
 * and the states are names it can compare against.
 */
using UnityEngine;

namespace Assets.Code.Enums.AnimationControllers
{
	public class WindowAnimationControllerEnums
	{
		public static readonly int TRIGGER_OPEN = Animator.StringToHash("Open");
		public static readonly int TRIGGER_OPENING_FINISHED = Animator.StringToHash("OpeningFinished");
		public static readonly int TRIGGER_CLOSE = Animator.StringToHash("Close");
		public static readonly int TRIGGER_CLOSING_FINISHED = Animator.StringToHash("ClosingFinished");

		/// <summary>
		/// Has the same value as TRIGGER_OPEN, because both hash "Open"; only the context where it
		/// is used tells a state from a trigger.
		/// </summary>
		public static readonly int STATE_OPEN = Animator.StringToHash("Open");
		public static readonly int STATE_OPENING = Animator.StringToHash("Opening");
		public static readonly int STATE_CLOSED = Animator.StringToHash("Closed");
		public static readonly int STATE_CLOSING = Animator.StringToHash("Closing");
	}
}
