/*
 * Closes the templated injector over ChooseFisheryPanel and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using Assets.Code.View.Panels;

	public class ChooseFisheryPanelInjector : TemplatedInjector<ChooseFisheryPanel>
	{
	}
}
