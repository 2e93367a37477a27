namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements;
    using Dallato;

    internal class TooltipElementInjector : TemplatedInjector<TooltipElement>
    {
    }
}
