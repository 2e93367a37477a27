/*
 * Closes the templated injector over GearPerkSlotListElement and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using Assets.Code.View.Elements;

	internal class GearPerkSlotListElementInjector : TemplatedInjector<GearPerkSlotListElement>
	{
	}
}
