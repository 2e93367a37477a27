/*
 * Popup detail window for one TimedBoosterModel, built on TemplatedTooltipElement, which supplies
 * Model, the optional ad models and Show/Hide. OnModelChanged fills the icon, price, rewards,
 * league, button state and ad button, and OnShowStarted refreshes the timer each time the window
 * opens. Its buttons raise instantOpen, claimOpen, startOpen, watchAd and speedAd for the owning
 * slot element to forward. The two open buttons hide the window before they raise anything.
 */
using System;
using UnityEngine;
using Dallato.Options;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.Enums;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;

namespace Assets.Code.View.Elements
{
    public class TimeBoosterTooltipElement : TemplatedTooltipElement<TimedBoosterModel>
    {
        public event Action<TimedBoosterModel> instantOpen;
        public event Action<TimedBoosterModel> claimOpen;
        public event Action<TimedBoosterModel> startOpen;
        public event Action<TimedBoosterModel, RewardedAdTimedBoosterContentModel> watchAd;
        public event Action speedAd;

        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private PriceButtonInjector buyButton;
        [SerializeField]
        private ButtonInjector openButton;
        [SerializeField]
        private ButtonInjector openArrived;
        [SerializeField]
        private TimerTextContent timer;
        [SerializeField]
        private Dallato.TextContent scText;
        [SerializeField]
        private RewardAmountTextContent lureText;
        [SerializeField]
        private ButtonInjector adButton;
        [SerializeField]
        private LeagueIconElement leagueElement;

        [SerializeField]
        private TimeButtonInjector speedAdButton;
        /// <summary>
        /// Public so the owning slot element can switch it to ARRIVED when the opening ends.
        /// </summary>
        public ContestBoosterPopupButtonStateSwitch buttonStateSwitch;

        protected override void Awake()
        {
            base.Awake();

            buyButton.clicked += OnBuyButtonClicked;
            openButton.clicked += OnOpenButtonClicked;
            openArrived.clicked += OnOpenArrivedClicked;
            adButton.clicked += OnWatchAdClicked;
            speedAdButton.clicked += OnWatchSpeedUpAdClicked;
        }

        protected override void OnShowStarted()
        {
            base.OnShowStarted();
            UpdateTimer();
        }


        /// <summary>
        /// During an opening the timer counts down live to OpeningTimestamp. Otherwise it shows the
        /// full unlock duration frozen: e.g. UnlockTime 3600 sets a timestamp one hour ahead with
        /// updates off, so the label keeps showing one hour.
        /// </summary>
        private void UpdateTimer()
        {
            if (Model.IsDuringOpen)
            {
                timer.AutomaticUpdate = true;
                timer.Timestamp = Model.OpeningTimestamp;
            }
            else
            {
                timer.AutomaticUpdate = false;
                timer.Timestamp = Timer.TimeFromStart + Model.Content.UnlockTime;
            }

            // The speed-up ad is optional, and a null default means none was supplied; the button
            // shows only during an opening while that ad is available.
            RewardedAdTimedBoosterSpeedUpContentModel opensUpAd = GetModelWithDefaultValue<RewardedAdTimedBoosterSpeedUpContentModel>( null );
            speedAdButton.gameObject.SetActive( Model.IsDuringOpen && ( opensUpAd != null && opensUpAd.IsAvailable ) );

            if (opensUpAd != null)
            {
                // The time is set whenever the ad exists, even if the button stays hidden.
                speedAdButton.Component.SetupTime( opensUpAd.SpeedUp );
            }
        }

        private void OnWatchSpeedUpAdClicked()
        {
            if (speedAd != null)
            {
                speedAd();
            }
        }


        protected override void OnModelChanged()
        {
            icon.AssetBundleEntryModel = Model.Content.LargeIcon;
            buyButton.Setup( Model.PriceToInstantOpen );
            UpdateTimer();

            lureText.SetAmount( Model.BoosterModel.LureCardsAmount );

            // NORMAL for a startable booster, BASIC otherwise; the owner may later switch it to
            // ARRIVED.
            buttonStateSwitch.Switch( Model.CanBeStarted ? ContestBoosterPopupButtonStateSwitch.State.NORMAL : ContestBoosterPopupButtonStateSwitch.State.BASIC );

            leagueElement.Setup( Model.League );
            // The soft-currency reward range is shown as min and max joined by a tilde, e.g. 20
            // and 50 give "20 ~ 50".
            MinMaxModel amounts = Model.BoosterModel.PackElements.GetResourceAmount( ResourceType.SOFT_CURRENCY );
            scText.Text = amounts.Min + " ~ " + amounts.Max;

            // Unlike the speed-up ad, the open ad is offered only before an opening starts.
            RewardedAdTimedBoosterContentModel ad = GetModelWithDefaultValue<RewardedAdTimedBoosterContentModel>( null );
            adButton.gameObject.SetActive( ( !Model.IsDuringOpen && ad != null && ad.IsAvailable ) );
        }

        private void OnBuyButtonClicked()
        {
            if (instantOpen != null)
            {
                instantOpen( Model );
            }
        }

        /// <summary>
        /// Hides first, then raises one event: claimOpen if an opening is in progress, startOpen
        /// otherwise.
        /// </summary>
        private void OnOpenButtonClicked()
        {
            Hide();

            if (Model.IsDuringOpen)
            {
                if (claimOpen != null)
                {
                    claimOpen( Model );
                }
            }
            else
            {
                if (startOpen != null)
                {
                    startOpen( Model );
                }
            }
        }

        /// <summary>
        /// Raises claimOpen only during an opening; outside one the click only hides the window.
        /// </summary>
        private void OnOpenArrivedClicked()
        {
            Hide();

            if (Model.IsDuringOpen)
            {
                if (claimOpen != null)
                {
                    claimOpen( Model );
                }
            }
        }

        private void OnWatchAdClicked()
        {
            if (watchAd != null)
            {
                // Uses GetModel rather than the defaulted lookup; OnModelChanged activates this
                // button only when this ad model was found.
                watchAd( Model, GetModel<RewardedAdTimedBoosterContentModel>() );
            }
        }
    }
}
