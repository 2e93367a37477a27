/*
 * Closes the templated injector over the clan members amount element type.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using Assets.Code.View.Elements;

	internal class ClanMembersAmountElementInjector : TemplatedInjector<ClanMembersAmountElement>
	{
	}
}
