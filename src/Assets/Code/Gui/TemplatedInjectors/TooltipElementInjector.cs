/*
 * An empty, assembly-internal specialisation of the templated injector for TooltipElement, taking
 * all its behaviour from the base.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements;
    using global::Dallato;

    internal class TooltipElementInjector : TemplatedInjector<TooltipElement>
    {
    }
}
