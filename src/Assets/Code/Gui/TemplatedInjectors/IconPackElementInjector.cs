namespace Assets.Code.Gui.TemplatedInjectors
{

    /// <summary>
    /// Icon pack card injector.
    /// </summary>
    public class IconPackElementInjector : TemplatedInjector<PackElement>
    {
    }
}
