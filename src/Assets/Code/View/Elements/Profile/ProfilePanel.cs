/*
 * Fills the profile tab of a profile window from a PlayerProfileModel: the player header, the
 * best-caught fish card, the favourite lure, overall statistics and the league icon. Setup runs
 * the section helpers in turn. It then shows the inbox block only when the profile belongs to the
 * local player, refreshes the unread-message indicator and notification badge, and finally
 * revalidates the pack layout so that sizes follow the new content. Whether the best fish is shown
 * as caught or locked is set separately through SetFishWasCaught.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;

namespace Assets.Code.View.Elements.Profile
{
	public class ProfilePanel : TabbedPanels.TabbedWindowPanel<PlayerProfileModel>
	{
		[SerializeField]
		private PlayerElement playerElement;

		[SerializeField]
		private TextContent fishPoints, fishCaught, comboRecord, uniqueCards;


		[SerializeField]
		private AssetBundleSpriteQuadContent fishIcon;

		[SerializeField]
		private LockitTextContent lastUnlockedFishery;

        [SerializeField]
        private FishCollectionTrophieStateSwitch fishTrophieStateSwitch;

		[SerializeField]
		private string scoreTranslationId;

        [SerializeField]
        private TextContent favouriteLureText;

        [SerializeField]
        private TextContent lastSeasonPositionText, bestSeasonPositionText, duelWinsText, legendThropiesText;

        [SerializeField]
        private LeagueIconElement leagueIcon;

        [SerializeField]
        private FishElement fishElement;

        [SerializeField]
        private StarsPanel fishStarsPanel;

        [SerializeField]
        private LockitTextContent fishSizeText, fishName;

        [SerializeField]
        private TextContent fishRarityText;

        [SerializeField]
        private TextContent highestThropiesText;

        [SerializeField]
        private ProfileWindowFishLockedStateSwitch fishLockedSwitch;

        [SerializeField]
        private GameObject inboxInfo;

        [SerializeField]
        private ToggleStateSwitch inboxNewMessagesStateSwitch;

        [SerializeField]
        private Assets.Code.Gui.TemplatedInjectors.NotificationElementInjector inboxNotificationInjector;

        [SerializeField]
        private Assets.Code.Gui.Button clanInfoButton;

        [SerializeField]
        private PackLayout packLayout;

        /// <summary>
        /// Guards the inbox tap handler so that repeated Setup calls register it only once.
        /// </summary>
        private bool inboxTapAdded;

        /// <summary>
        /// Forwards the tap to the parent Window and hides the new-messages indicator at once,
        /// without waiting for a later Setup.
        /// </summary>
        private bool OnInboxTap(Dallato.Input.Events.TapInfo tapInfo)
        {
            gameObject.GetComponentInParent<Window>().OnInboxTap();
            inboxNewMessagesStateSwitch.Switch(false);

            return true;
        }

	    public override void Setup(PlayerProfileModel data)
		{
            playerElement.Setup(data);
            SetupBestFish(data);
            SetupLureCard(data);
            SetupOverallStats(data);
            leagueIcon.Setup(data.League);

            // The inbox belongs to the local player, so it is hidden when anyone else's profile is
            // shown.
            if (Game.Instance.PlayerManager.PlayerId != data.Id)
            {
                inboxInfo.SetActive(false);
            }
            else
            {
                inboxInfo.SetActive(true);
                if (!inboxTapAdded)
                {
                    Util.GetGestureHandlers(inboxInfo).tap.Add(OnInboxTap);
                    inboxTapAdded = true;
                }
            }
            // The indicator is on when at least one unread inbox notification exists: 0 unread
            // turns it off and 2 turn it on.
            inboxNewMessagesStateSwitch.Switch(Game.Instance.PlayerManager.UnreadInboxMessagesNotification.GetAmountNotification() > 0);
            if (inboxNotificationInjector.Instance != null)
            {
                // Cleared before re-adding so that repeated Setup calls keep a single
                // unread-messages notification on the badge; skipped while the injected instance
                // does not exist.
                inboxNotificationInjector.Instance.GetComponent<NotificationElement>().ClearNotifications();
                inboxNotificationInjector.Instance.GetComponent<NotificationElement>().AddNotifications(new[] { Game.Instance.PlayerManager.UnreadInboxMessagesNotification });
            }

            // Runs last, after every text and visibility change above, so the layout measures the
            // final content.
            packLayout.Revalidate();
        }

        private void SetupBestFish(PlayerProfileModel data)
        {
            // Without a best fish the whole card is left untouched and keeps whatever it showed
            // before.
            if (data.BestFish.Fish != null)
            {
            
            // The score text comes from scoreTranslationId, with the points passed in.
            fishPoints.Text = Lockit.GetLockit(scoreTranslationId, data.BestFish.Points);
            fishIcon.AssetBundleEntryModel = data.BestFishLure.LargeIcon;

            fishElement.Setup(data.BestFish.Fish);
            fishStarsPanel.Setup(data.BestFish.FishSize.StarsCount);

            fishRarityText.Text = data.BestFish.Fish.Rarity.ToString();
            // The rarity name and its colour both come from the fish's rarity.
            fishRarityText.Color = Static.GetFishRarityColor(data.BestFish.Fish.Rarity);

            fishSizeText.Text = data.BestFish.FishSize.TranslationId;
            fishName.Text = data.BestFish.Fish.TranslationId;
            }
        }

        public void SetFishWasCaught(bool wasCaught)
        {
            fishLockedSwitch.Switch(wasCaught ? ProfileWindowFishLockedStateSwitch.State.FISH_ACHIEVED : ProfileWindowFishLockedStateSwitch.State.FISH_LOCKED);
        }

        private void SetupLureCard(PlayerProfileModel data)
        {
            favouriteLureText.Text = data.FavouriteLure.NameText;
        }

        private void SetupOverallStats(PlayerProfileModel playerProfileModel)
        {
            fishCaught.Text = playerProfileModel.CaughtFishAmount.ToString();
            // The combo record is shown with an x prefix, so 12 gives "x12".
            comboRecord.Text = "x" + playerProfileModel.ComboRecord;
            uniqueCards.Text = playerProfileModel.UniqueLuresAmount.ToString();
            lastUnlockedFishery.Text = playerProfileModel.LastUnlockedFishery.TranslationId;
            // A position of zero or below means no placement and shows a dash, so 0 gives "-" and
            // 3 gives "3".
            lastSeasonPositionText.Text = playerProfileModel.LastSeasonPosition > 0 ? playerProfileModel.LastSeasonPosition.ToString() : "-";
            bestSeasonPositionText.Text = playerProfileModel.BestSeasonPosition > 0 ? playerProfileModel.BestSeasonPosition.ToString() : "-";
            duelWinsText.Text = playerProfileModel.DuelWins.ToString();
            legendThropiesText.Text = playerProfileModel.LegendaryThropies.ToString();
            highestThropiesText.Text = playerProfileModel.HighestThropies.ToString();
        }
    }
}
