/*
 * Closes the generic templated injector over StarsPanel and adds no members of its own.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements;
    using global::Dallato; 


    public class StarsPanelInjector : TemplatedInjector<StarsPanel>
    {
            
    }
}
