/*
 * Tab button injector whose panel is the serialized ProgressPanelInjector, handed to the button
 * after base initialization.
 */
using Assets.Code.View.Elements.Profile;
using UnityEngine;

namespace Assets.Code.View.Injectors
{
    public class ProgressTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        ProgressPanelInjector tabbedPanelInjector;

        protected override Dallato.Interfaces.IActivatable TabPanelInjector { get { return tabbedPanelInjector; } }
    }
}
