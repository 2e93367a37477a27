/*
 * Closes the templated injector over ShortEventSimpleElementPanel and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using Assets.Code.View.Elements;

	internal class ShortEventSimpleElementPanelInjector : TemplatedInjector<ShortEventSimpleElementPanel>
	{
	}
}
