/*
 * Shows one perk effect of a chosen type as a signed percentage, and hides itself when the perk
 * lacks that effect.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerkEffectElement : MonoBehaviour
	{
		[SerializeField]
		private TextContent valueText;
		[SerializeField]
		private GearPerkEffectType effectType;
		[SerializeField]
		private ElementVisibilityStateSwitch effectSet;

		public void SetupEffectType(GearPerkEffectType effectType)
		{
			this.effectType = effectType;
		}

		public bool Setup(BasePerkModel model)
		{
			// A null model counts as a perk without this effect; with the F1 format, a value of
			// 12.345 shows as +12.3%.
			var effect = model != null ? model.GetEffect(effectType) : null;
			if (effect != null)
			{
				valueText.Text = "+" + effect.Value.ToString ("F1") + "%";
			}

			effectSet.Visible = effect != null;
			// Returns whether the effect was found, so a caller can tell whether anything is
			// visible.
			return effect != null;
		}
	}
}
