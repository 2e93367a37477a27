/*
 * Toggles the combo animation and fills a gradient bar with multiplier progress times line
 * tension, e.g. progress 0.5 at tension 0.8 fills 0.4.
 */
using Assets.Code.Controllers;
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Minigame
{
	public class ComboLineTensionGradient : MonoBehaviour
	{
		[SerializeField] 
		private Animator animator;

		[SerializeField]
		private ProgressBar gradientProgressBar;

		private static readonly int COMBO_VISIBLE_BOOL_HASH_ID = Animator.StringToHash("comboVisible");

		public void Setup(float multiplierProgress, float lineTension, bool comboIsActive)
		{
			animator.SetBool(COMBO_VISIBLE_BOOL_HASH_ID, comboIsActive);
			gradientProgressBar.CurrentValue = multiplierProgress*lineTension;
		}
	}
}
