/*
 * Passes one perk model to every effect element, both injected and directly referenced, and then
 * lays them out again.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerkEffectsElement : MonoBehaviour, ISetupable<BasePerkModel>
	{
		[SerializeField]
		private GearPerkEffectElementInjector[] effectInjectors;
		
		[SerializeField]
		private GearPerkEffectElement[] effects;
		
		[SerializeField]
		private PackLayout effectPackLayout;

		public void Setup(BasePerkModel model)
		{
			foreach (var injector in effectInjectors)
			{
				injector.Component.Setup(model);
			}

			foreach (var effect in effects)
			{
				effect.Setup(model);
			}

			// Layout runs last because each effect element may have just changed its visibility.
			effectPackLayout.Revalidate();
		}
	}
}
