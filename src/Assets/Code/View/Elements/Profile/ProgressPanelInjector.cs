/*
 * An injector that binds a ProgressPanel to a sequence of fishery models and adds nothing further.
 */
namespace Assets.Code.View.Elements.Profile
{
    using System.Collections.Generic;
    using Model.Player;
    using TabbedPanels;

    public class ProgressPanelInjector : TabbedWindowPanelInjector<ProgressPanel,IEnumerable<FisheryModel>>
    {
        
    }
}
