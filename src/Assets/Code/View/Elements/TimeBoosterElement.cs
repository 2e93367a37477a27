/*
 * Drives one timed-booster slot from a TimedBoosterModel. On each model update it picks the slot's
 * visual state, icon, countdown and instant-open price, then hands the model and any stored ad
 * models to its TimeBoosterTooltipElement info window. A click on the slot shows that window,
 * shows a plain tooltip for an empty slot, or raises claimOpen directly. Actions chosen inside the
 * window come back through its events and are re-raised by this element's events, so listeners
 * subscribe in one place. A Timer task refreshes the slot when an opening in progress reaches its
 * timestamp.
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
    public class TimeBoosterElement : UpdatableElement<TimedBoosterModel>
    {
        /// <summary>
        /// Shared icon shown while the slot holds no booster, that is while model.IsNull is true.
        /// </summary>
        private static AssetBundleEntryModel emptyEntryModel = AssetBundleEntryModel.CreateFromAssetBundlePath( "boosters/icons/small/standard_booster/FreeBoosterGrayIconContest" );

        [Serializable]
        public class InfoWindow
        {
            public AssetBundleSpriteQuadContent icon;
            public PriceButtonInjector buyButton;
            public ButtonInjector openButton;
            public ButtonInjector openArrived;
            public TimerTextContent timer;
            public Dallato.TextContent scText;
            public RewardAmountTextContent lureText;
            public ButtonInjector openAdButton;
            public TimeButtonInjector speedAdButton;
            public ContestBoosterPopupButtonStateSwitch buttonStateSwitch;
        }

        public event Action<TimedBoosterModel> startOpen;
        public event Action<TimedBoosterModel> instantOpen;
        public event Action<TimedBoosterModel> claimOpen;
        public event Action<TimedBoosterModel, RewardedAdContentModel> watchAd;
        public event Action anyTooltipShown;

        /// <summary>
        /// World-space position of the slot icon's transform.
        /// </summary>
        public Vector3 BoosterIconPosition { get { return icon.transform.position; } }

        private bool infoWindowShown = false;

        private RewardedAdTimedBoosterContentModel openAd;
        private RewardedAdTimedBoosterSpeedUpContentModel speedUpAd;

        [SerializeField]
        private BattleBoosterSlotStateSwitch stateSwitch;
        [SerializeField]
        private TimerTextContent timer;
        [SerializeField]
        private Dallato.TextContent priceText;
        [SerializeField]
        private TooltipElement tooltipElement;
        [SerializeField]
        private TooltipShowStateSwitch infoTooltipStateSwitch;

        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private Button mainButton;

        [SerializeField]
        private TimeBoosterTooltipElement infoWindow;

        [SerializeField]
        private ContestBoosterPopupStateSwitch popupStateSwitch;
        [SerializeField]
        private LeagueIconElement leagueElement;

        [SerializeField]
        private Animator awaitingAnimator;
        [SerializeField]
        private ToggleStateSwitch shakeStateSwitch;

        /// <summary>
        /// Handle of the pending open-end task; SetupTimer removes it and resets it to
        /// UNINITIALIZED_TASK_ID before it schedules a new one.
        /// </summary>
        private int timerTaskId = Timer.UNINITIALIZED_TASK_ID;

        /// <summary>
        /// Subscriptions are made once here; the info window's events are re-raised by the On...
        /// handlers below.
        /// </summary>
        private void Awake()
        {
            mainButton.clicked += OnClicked;

            infoWindow.instantOpen += OnInstantOpen;
            infoWindow.claimOpen += OnClaimOpen;
            infoWindow.startOpen += OnStartOpen;
            infoWindow.watchAd += OnWatchAd;
            infoWindow.speedAd += OnWatchSpeedUpAdClicked;
        }

        protected override void OnModelUpdated()
        {
            SetupState();
            SetupIcon();
            SetupTimer();
            priceText.Text = model.PriceToInstantOpen.Price.ToString();

            // The ad models are passed as stored at this moment, so SetupOpenAd or SetupSpeedUpAd
            // called after an update only reach the window on the next update.
            infoWindow.SetupModels( model, openAd, speedUpAd );
        }

        /// <summary>
        /// Only stores the ad; nothing is refreshed until the next OnModelUpdated.
        /// </summary>
        public void SetupOpenAd( RewardedAdTimedBoosterContentModel ad )
        {
            openAd = ad;
        }

        public void SetupSpeedUpAd( RewardedAdTimedBoosterSpeedUpContentModel ad )
        {
            speedUpAd = ad;
        }

        /// <summary>
        /// States are checked in priority order: a pending receive animation beats everything, then
        /// an empty slot, then an opening in progress, otherwise the booster is waiting to be
        /// started.
        /// </summary>
        private void SetupState()
        {
            if (model.WaitingForReceiveAnimation)
            {
                stateSwitch.ForceSwitch( BattleBoosterSlotStateSwitch.State.WAITING_FOR_ANIMATION );
            }
            else if (model.IsNull)
            {
                stateSwitch.ForceSwitch( BattleBoosterSlotStateSwitch.State.BASIC );
            }
            else if (model.IsDuringOpen)
            {
                // Arrived once the timestamp is not later than now, e.g. OpeningTimestamp 100 and
                // TimeFromStart 120 give BOOSTER_ARRIVED, while 150 and 120 give OPEN_NOW.
                if (model.OpeningTimestamp <= Timer.TimeFromStart)
                {
                    stateSwitch.ForceSwitch( BattleBoosterSlotStateSwitch.State.BOOSTER_ARRIVED );
                }
                else
                {
                    stateSwitch.ForceSwitch( BattleBoosterSlotStateSwitch.State.OPEN_NOW );
                }
            }
            else
            {
                stateSwitch.ForceSwitch( BattleBoosterSlotStateSwitch.State.WAITING_FOR_BOOSTER );
            }

            // The shake toggle follows CanBeStarted on its own, whatever state was chosen above.
            shakeStateSwitch.Switch( model.CanBeStarted );
        }

        private void SetupIcon()
        {
            if (model.IsNull)
            {
                icon.AssetBundleEntryModel = emptyEntryModel;
            }
            else
            {
                icon.AssetBundleEntryModel = model.Content.SmallIcon;
            }

            // The icon renderer is hidden while the receive animation is pending and shown again
            // on the first update after the flag clears.
            icon.GetComponent<Renderer>().enabled = !model.WaitingForReceiveAnimation;
        }

        private void SetupTimer()
        {
            // The previous task is removed first, so repeated model updates leave at most one
            // open-end callback scheduled.
            Timer.RemoveTask( timerTaskId );
            timerTaskId = Timer.UNINITIALIZED_TASK_ID;

            timer.Timestamp = model.OpeningTimestamp;

            // E.g. OpeningTimestamp 500 and TimeFromStart 440 schedule OnOpenTimeEnd 60 seconds
            // later; zero or less means the booster has already arrived and no task is added.
            float openingRemainingTime = model.OpeningTimestamp - Timer.TimeFromStart;

            // Booster is during open and there is time remaining to open -> watch for end of open.
            if (model.IsDuringOpen && openingRemainingTime > 0)
            {
                timerTaskId = Timer.AddTask( OnOpenTimeEnd, openingRemainingTime, false ); 
            }
        }

        /// <summary>
        /// Calls OnModelChanged when the opening time is reached, then moves the info window's
        /// buttons to ARRIVED if infoWindowShown is set.
        /// </summary>
        private void OnOpenTimeEnd()
        {
            OnModelChanged();
            
            if (infoWindowShown)
            {
                infoWindow.buttonStateSwitch.Switch(ContestBoosterPopupButtonStateSwitch.State.ARRIVED);
            }
        }

        /// <summary>
        /// Branch order decides the action: a startable booster shows the info window, an empty
        /// slot shows the plain tooltip, a claimable booster is claimed at once without a window,
        /// and any other state not awaiting its receive animation shows the window; a slot awaiting
        /// that animation ignores the click.
        /// </summary>
        private void OnClicked( Button button )
        {
            if (model.CanBeStarted)
            {
                infoWindow.Show();
            }
            else if (model.IsNull)
            {
                tooltipElement.Show();
            }
            else if (model.CanBeClaimed)
            {
                if (claimOpen != null)
                {
                    claimOpen( model );
                }
            }
            else if (!model.WaitingForReceiveAnimation)
            {
                infoWindow.Show();
            }
        }

        /// <summary>
        /// Each forwarding handler checks its event for null, so an event without subscribers is a
        /// no-op.
        /// </summary>
        private void OnInstantOpen( TimedBoosterModel model )
        {
            if (instantOpen != null)
            {
                instantOpen(model);
            }
        }

        private void OnWatchAd( TimedBoosterModel model, RewardedAdTimedBoosterContentModel ad )
        {
            if (watchAd != null)
            {
                watchAd( model, ad );
            }
        }

        private void OnStartOpen( TimedBoosterModel model )
        {
            if (startOpen != null)
            {
                startOpen(model);
            }
        }

        private void OnClaimOpen( TimedBoosterModel model )
        {
            if (claimOpen != null)
            {
                claimOpen( model );
            }
        }

        private void OnWatchOpenAdClicked()
        {
            if (watchAd != null)
            {
                watchAd( model, openAd );
            }
        }

        /// <summary>
        /// The info window's speedAd event carries no arguments, so the model and the stored
        /// speedUpAd are supplied here and passed as watchAd's base ad type.
        /// </summary>
        private void OnWatchSpeedUpAdClicked()
        {
            if (watchAd != null)
            {
                watchAd( model, speedUpAd );
            }
        }

        public void CloseInfoTooltip()
        {
            infoWindow.Hide();
        }

        /// <summary>
        /// Sets the animator's "boosterAwaiting" bool parameter; what it plays depends on the
        /// animator controller.
        /// </summary>
        public void SetupAwaiting( bool isAwaiting )
        {
            awaitingAnimator.SetBool( "boosterAwaiting", isAwaiting );
        }
    }
}
