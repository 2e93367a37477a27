/*
 * Injector for placing EquipmentButton instances from a template.
 */
namespace Assets.Code.View.Elements.Mainscreen
{
	public class EquipmentButtonInjector : Injectors.TemplatedButtonInjector<EquipmentButton>
	{
	}
}
