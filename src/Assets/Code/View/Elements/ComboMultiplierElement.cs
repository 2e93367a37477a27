/*
 * Shows the combo multiplier as text like "x3", hides it at zero or less, and plays a grow
 * animation whenever the value rises above the previous one.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ComboMultiplierElement : MonoBehaviour
	{
		private const int InitialMultiplierToIncreaseSound = 18;

		private static readonly int MULTIPLIER_VISIBLE = Animator.StringToHash("multiplierVisible");
		private static readonly int MULTIPLIER_GROW = Animator.StringToHash("multiplierGrow");

		[SerializeField] private TextContent multiplierText;
		[SerializeField] private Animator animator;
		[SerializeField] private Enums.SoundName[] sounds;

		/// <summary>
		/// Updated on every call, even when the animator is inactive, so a rise during that time
		/// plays no grow animation later.
		/// </summary>
		private float previousMultiplier;

		public void SetMultiplier(int value)
		{
			// Animator parameters are set only while the animator is active and enabled.
			if (animator.isActiveAndEnabled)
			{
				animator.SetBool(MULTIPLIER_VISIBLE, value > 0);

				if (value > previousMultiplier)
				{
					animator.SetTrigger(MULTIPLIER_GROW);
				}
			}

			// E.g. 3 gives "x3", while 0 or a negative value gives empty text.
			multiplierText.Text = value > 0 ? "x" + value : string.Empty;
			previousMultiplier = value;
		}
	}
}
