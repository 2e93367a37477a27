/*
 * Hosts the clan editing window, whose model is the ClanModel plus the content's clan settings.
 * Window events are wired only while the state is resumed and are unwired on pause. Applying sends
 * the edit request through ClanWallManager. Picking an avatar or a country opens a chooser state,
 * and the choice is written back into this window when that chooser closes.
 */
using Assets.Code.Model.Content;
using System.Security.Cryptography;
using Assets.Code.Utils;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class EditClanWindowState : AdvancedWindowState<EditClanWindow, ClanModel, EditClanWindow.Model>
    {
        protected override EditClanWindow.Model ConvertStateModelToWindowModel(ClanModel clanModel)
        {
            return new EditClanWindow.Model
            {
                clanModel = clanModel,
                settings = Content.ClanSettings,
            };
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.apply += OnApply;
            window.chooseAvatarClicked += ChooseAvatar;
            window.chooseCountryClicked += ChooseCountry;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.apply -= OnApply;
            window.chooseAvatarClicked -= ChooseAvatar;
            window.chooseCountryClicked -= ChooseCountry;
        }

        private void OnApply(EditClanRequestModel requestModel)
        {
            // OnCloseButtonClicked is the success callback, so the window stays open until the
            // edit request calls back.
            Game.ClanWallManager.EditClan(requestModel, OnCloseButtonClicked);
        }

        private void ChooseAvatar(ClanAvatarContentModel avatar)
        {
            var state = ChangeState<ChooseClanAvatarWindowState>();
            state.Setup(avatar);
            state.closed += (a) =>
            {
                window.SetupAvatar(a);
            };
        }

        private void ChooseCountry(CountryContentModel country)
        {
            var state = ChangeState<ChooseCountryWindowState>();
            state.Setup(country);
            // The country chooser receives the current country and then a false flag, in that
            // order.
            state.Setup(false);
            state.closed += (c) =>
            {
                window.SetupCountry(c);
            };
        }
    }
}
