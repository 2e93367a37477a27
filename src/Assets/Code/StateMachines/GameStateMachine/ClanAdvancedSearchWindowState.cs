/*
 * Runs the advanced clan search window for a SearchClanRequestModel and returns a request to its
 * opener through `closed` when the state closes. Setup keeps the caller's request, assigns a clone
 * of it to stateModel1, and then calls base setup. The close button swaps the original back in
 * first, so that path reports the caller's object. Window handlers are added on resume and removed
 * on pause. Choosing a country opens a country picker whose choice is written back into this
 * window.
 */
using System;
using Assets.Code.Managers;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanAdvancedSearchWindowState : WindowState<ClanAdvancedSearchWindow, SearchClanRequestModel, ClanSettingsContentModel>
    {
        public event Action<SearchClanRequestModel> closed;

        /// <summary>
        /// The caller's request as given to Setup, kept so the close button can report it in place
        /// of stateModel1.
        /// </summary>
        private SearchClanRequestModel originalModel;

        public override void Setup(SearchClanRequestModel data1, ClanSettingsContentModel data2)
        {
            originalModel = data1;
            // The flag is set before cloning, so the clone and the kept original both have it, and
            // the caller's object is changed as well.
            data1.AdvancedSearch = true;
            stateModel1 = data1.Clone();

            base.Setup(data1, data2);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.onClaimButtonClicked += OnClaimButtonClicked;
            window.chooseCountry += OnChooseCountry;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.onClaimButtonClicked -= OnClaimButtonClicked;
            window.chooseCountry -= OnChooseCountry;
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();

            if (closed != null)
            {
                closed(stateModel1);
            }
        }

        private void OnClaimButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected override void OnCloseButtonClicked()
        {
            // This is swapped in before the base close handling, so whatever stateModel1 is
            // reported afterwards is the original request.
            stateModel1 = originalModel;

            base.OnCloseButtonClicked();
        }

        private void OnChooseCountry(CountryContentModel country)
        {
            var state = ChangeState<ChooseCountryWindowState>();
            // The picker gets a true flag here, while the clan window passes false, and it gets
            // the country the window currently shows.
            state.Setup(true);
            state.Setup(country);

            // This is subscribed after the state change, and the picked country goes only into the
            // window.
            state.closed += (c) =>
            {
                window.SetupCountry(c);
            };
        }
    }
}
