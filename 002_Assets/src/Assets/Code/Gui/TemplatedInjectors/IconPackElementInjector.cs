namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.TemplatedInjectors;

    /// <summary>
    /// Icon pack card injector.
    /// </summary>
    public class IconPackElementInjector : TemplatedInjector<PackElement>
    {
    }
}
