/*
 * Closes the generic button injector over EventTargetGroupTab so Unity can attach it as a
 * component.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Injectors;
namespace Assets.Code.View.Elements.Event
{
	public class EventTargetGroupTabInjector : TemplatedButtonInjector<EventTargetGroupTab>
	{

	}

	class EventTargetGroupTabs
	{

	}
}
