namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements;
    using Dallato; 


    public class StarsPanelInjector : TemplatedInjector<StarsPanel>
    {
            
    }
}
