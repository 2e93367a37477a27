/*
 * Tab button injector whose panel is the serialized FishCollectionPanelInjector, handed to the
 * button after base initialization.
 */
using Assets.Code.View.Elements.Profile;
using UnityEngine;

namespace Assets.Code.View.Injectors
{
    public class FishCollectionTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        FishCollectionPanelInjector tabbedPanelInjector;

        protected override Dallato.Interfaces.IActivatable TabPanelInjector { get { return tabbedPanelInjector; } }
    }
}
