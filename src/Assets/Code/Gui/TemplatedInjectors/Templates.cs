/*
 * Three injectors binding TemplatedInjector to element types, so each instance must carry that
 * element, read through Component.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements;
    using global::Dallato;
    using UnityEngine;

    internal class ShortEventThreesholdRewardElementInjector : TemplatedInjector<ShortEventThreesholdRewardElement>
    {
    }

    internal class SimpleAdPanelInjector : TemplatedInjector<SimpleAdPanel>
    {
    }

    internal class SonarElementInjector : TemplatedInjector<SonarElement>
    {
    }
}
