/*
 * An empty, assembly-internal specialisation of the templated injector for ThumbnailElement,
 * taking all its behaviour from the base.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements;
    using global::Dallato;

    internal class ThumbnailElementInjector : TemplatedInjector<ThumbnailElement>
    {
    }
}
