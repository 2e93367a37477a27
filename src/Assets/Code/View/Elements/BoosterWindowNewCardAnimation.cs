/*
 * Drives the booster window's new-card effect: Setup switches the visual state and sets the
 * animator's new flag for any state other than BASIC, and Hide clears only that flag while leaving
 * the state switch unchanged.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class BoosterWindowNewCardAnimation : MonoBehaviour
	{
		[SerializeField]
		private Animator animator;

		[SerializeField]
		private NewCardAnimationStateSwitch stateSwitch;

		private static readonly int NEW_CARD_PARAMETER_HASH = Animator.StringToHash("new");

		public void Setup(NewCardAnimationStateSwitch.State state)
		{
			this.stateSwitch.Switch(state);
			this.animator.SetBool(NEW_CARD_PARAMETER_HASH, state != NewCardAnimationStateSwitch.State.BASIC);
        }

		public void Hide()
		{
			this.animator.SetBool(NEW_CARD_PARAMETER_HASH, false);
		}
    }
}
