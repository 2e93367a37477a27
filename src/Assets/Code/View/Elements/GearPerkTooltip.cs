/*
 * After the base tooltip update, also passes the model to an optional embedded perk slot view.
 */
using Assets.Code.Model.Equipement;

namespace Assets.Code.View.Elements
{
	public class GearPerkTooltip : TemplatedTooltipElement<BasePerkModel>
	{
        [UnityEngine.SerializeField]
        private GearPerkSlotElement element;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            if (element != null) { element.Setup(Model); }
        }
    }
}
