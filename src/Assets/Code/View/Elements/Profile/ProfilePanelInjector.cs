/*
 * Remembers whether the profile's best fish was caught and applies this to the ProfilePanel
 * whenever an instance exists. It applies the value again right after the instance is created, so
 * a value set earlier is not lost.
 */
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.View.Elements.Profile
{
    using Model.Player;

    public class ProfilePanelInjector : TabbedWindowPanelInjector<ProfilePanel, PlayerProfileModel>
    {
        private bool fishWasCaught = true;

        public void SetFishWasCaught(bool wasCaught)
        {
            fishWasCaught = wasCaught;
            SetupFishWasCaught();
        }

        protected override void InitInstance()
        {
            base.InitInstance();
            SetupFishWasCaught();
        }

        private void SetupFishWasCaught()
        {
            if(Instance != null) Component.SetFishWasCaught(fishWasCaught);
        }
    }
}
