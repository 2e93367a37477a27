/*
 * Schedules the game's local notifications when the app goes to the background and cancels them
 * when it comes back, so reminders only fire while the player is away. OnApplicationPause and
 * OnDisable call ScheduleAllLocalNotifications, which runs one helper per notification kind. Awake
 * and a resume call CancelAllLocalNotifications. Each helper reads another manager's state, builds
 * localized title and text through Lockit, and passes a fixed ID and a delay in seconds to
 * ScheduleLocalNotification. Helpers that hold an absolute timestamp first go through
 * TryScheduleLocalNotification to turn it into a delay. The two virtual methods that schedule and
 * cancel are empty here, so nothing reaches the device unless a derived class overrides them.
 */
using System;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.Managers.LocalNotification
{
    public class UnityLocalNotificationManager : AbstractGameManager
    {
        private const string TAG = "LocalNotificationManager";

        /// <summary>
        /// Each kind has its own fixed ID, so a later cancel finds the notification that was
        /// scheduled under the same number.
        /// </summary>
        private const int FREE_BOOSTER_NOTIFICATION_ID = 1;
        private const int CHAMPIONSHIP_ALMOST_FINISHED_NOTIFICATION_ID = 2;
        private const int CHAMPIONSHIP_FINISHED_NOTIFICATION_ID = 3;
        private const int TIMED_BOOSTER_NOTIFICATION_ID = 4;
        private const int TIMED_BOOSTER_START_NOTIFICATION_ID = 5;
        private const int DUEL_BOOSTER_NOTIFICATION_ID = 6;
        private const int REQUEST_DONATION_AVAILABLE = 7;
        private const int REQUEST_DONATION_REMINDER = 8;
        private const int CLAN_CHEST_AVAILABE = 9;

        public void OnApplicationPause(bool isPaused)
        {
            if (isPaused)
            {
                ScheduleAllLocalNotifications();
            }
            else
            {
                CancelAllLocalNotifications();
            }
        }

        /// <summary>
        /// Clears anything still pending from an earlier session as soon as the component starts.
        /// </summary>
        private void Awake()
        {
            CancelAllLocalNotifications();
        }

        private void OnDisable()
        {
            ScheduleAllLocalNotifications();
        }

        private void ScheduleAllLocalNotifications()
        {
            // The texts come from Lockit and several helpers read the player model, so nothing is
            // scheduled until localization is available and the player is set up.
            if (Game.LockitManager == null || !Game.PlayerManager.Player.IsSetup)
            {
                return;
            }

            ScheduleFreeBoosterNotification();
            ScheduleChampionshipAlmostFinishedNotification();
            ScheduleChampionshipFinishedNotification();
            ScheduleTimedBoosterNotification();
            ScheduleDuelBoosterNotification();
            ScheduleRequestForCardNotification();
            ScheduleClanChestAvailableNotification();
        }

        private void ScheduleFreeBoosterNotification()
        {
            if (Game.FreeRewardManager.IsFreeBoosterWaitingForDelivery)
            {
                // NextRewardTimestamp is an absolute time, so it goes through
                // TryScheduleLocalNotification, which drops it if it is already past.
                TryScheduleLocalNotification(FREE_BOOSTER_NOTIFICATION_ID,
                    Game.FreeRewardManager.FreeBooster.NextRewardTimestamp,
                    Lockit.GetLockit("freeBoosterNotificationTitle"),
                    Lockit.GetLockit("freeBoosterNotificationDescription"));
            }
        }

        private void ScheduleTimedBoosterNotification()
        {
            // The two branches exclude each other on OpeningBooster. Either a booster is opening
            // and the player is told when it finishes, or none is opening and the first startable
            // booster prompts the player to start it.
            if (Game.PlayerManager.Player.TimedBoosters.OpeningBooster != null &&
                Game.PlayerManager.Player.TimedBoosters.OpeningBooster.TimeToOpenBooster > 0)
            {
                // Both title and description replace {booster_name} with the booster's translated
                // name.
                ScheduleLocalNotification(TIMED_BOOSTER_NOTIFICATION_ID,
                    (int)Game.PlayerManager.Player.TimedBoosters.OpeningBooster.TimeToOpenBooster,
                    Lockit.GetLockit("timedBoosterNotificationTitle").Replace("{booster_name}", Lockit.GetLockit(Game.PlayerManager.Player.TimedBoosters.OpeningBooster.Content.TranslationId)),
                    Lockit.GetLockit("timedBoosterNotificationDescription").Replace("{booster_name}", Lockit.GetLockit(Game.PlayerManager.Player.TimedBoosters.OpeningBooster.Content.TranslationId)));
            }

            if (Game.PlayerManager.Player.TimedBoosters.OpeningBooster == null &&
                Game.PlayerManager.Player.TimedBoosters.Boosters.Count(b => b.CanBeStarted) > 0)
            {
                // First cannot throw here because the Count check above uses the same predicate.
                TimedBoosterModel nextBooster = Game.PlayerManager.Player.TimedBoosters.Boosters.First(b => b.CanBeStarted);

                // The delay is a fixed setting and is not tied to any booster timer.
                ScheduleLocalNotification(TIMED_BOOSTER_START_NOTIFICATION_ID,
                    Content.Settings.TimedBoosterNotificationTime,
                    Lockit.GetLockit("timedBoosterStartNotificationTitle").Replace("{booster_name}", Lockit.GetLockit(nextBooster.Content.TranslationId)),
                    Lockit.GetLockit("timedBoosterStartNotificationDescription").Replace("{booster_name}", Lockit.GetLockit(nextBooster.Content.TranslationId)));
            }
        }

        private void ScheduleDuelBoosterNotification()
        {
            // Skipped when the booster is already claimable or no time is left. The cast truncates
            // the float delay, so 59.9 s becomes 59.
            if (!Game.DuelBoosterManager.IsReadyToClaim &&
                Game.DuelBoosterManager.DuelBoosterInfoModel.TimeToDeliver > 0)
            {
                ScheduleLocalNotification(DUEL_BOOSTER_NOTIFICATION_ID,
                    (int)Game.DuelBoosterManager.DuelBoosterInfoModel.TimeToDeliver,
                    Lockit.GetLockit("duelBoosterNotificationTitle"),
                    Lockit.GetLockit("duelBoosterNotificationDescription"));
            }
        }

        private void ScheduleRequestForCardNotification()
        {
            // Without a clan there is nothing to request, so nothing is scheduled.
            if (Game.ClanWallManager.MyClanModel != null &&
                Game.ClanWallManager.MyClanModel.TimeToNextDonation > 0)
            {
                ScheduleLocalNotification(REQUEST_DONATION_AVAILABLE,
                    Game.ClanWallManager.MyClanModel.TimeToNextDonation,
                    Lockit.GetLockit("requestDonationAvailableNotificationTitleId"),
                    Lockit.GetLockit("requestDonationAvailableNotificationDescriptionId"));
            }
        }

        private void ScheduleClanChestAvailableNotification()
        {
            if (Game.ClanWallManager.MyClanModel != null)
            {
                // Only an approaching chest gets a notification. The delay is the chest timer's
                // remaining time, truncated to whole seconds.
                if (Game.ClanWallManager.MyClanModel.Chest.Status.Equals(ClanChestStatus.Approaching))
                {
                    ScheduleLocalNotification(CLAN_CHEST_AVAILABE,
                        (int)Game.ClanWallManager.MyClanModel.Chest.NextTime.TimeToEnd,
                        Lockit.GetLockit("clanChestAvailableNotificationTitleId"),
                        Lockit.GetLockit("clanChestAvailableNotificationDescriptionId"));
                }
            }
        }

        /// <summary>
        /// Only the reminder is cancelled here. It is also the one ID that
        /// CancelAllLocalNotifications leaves alone.
        /// </summary>
        public void CancelClanNotifications()
        {
            CancelLocalNotification(REQUEST_DONATION_REMINDER);
        }

        public void ScheduleRequestDonationReminder()
        {
            // Cancels any earlier reminder first so only one is pending. It is then scheduled for
            // the time until the next donation plus the configured reminder gap, e.g. 300 + 600 =
            // 900 seconds.
            CancelLocalNotification(REQUEST_DONATION_REMINDER);

            if (Game.ClanWallManager.MyClanModel != null)
            {
                ScheduleLocalNotification(REQUEST_DONATION_REMINDER,
                    Game.ClanWallManager.MyClanModel.TimeToNextDonation + Content.ClanSettings.CardRequestReminderTime,
                    Lockit.GetLockit("requestDonationReminderNotificationTitleId"),
                    Lockit.GetLockit("requestDonationReminderNotificationDescriptionId"));
            }
        }

        private void ScheduleChampionshipAlmostFinishedNotification()
        {
            if (Game.ChampionshipManager.ShowChampionshipNotification)
            {
                // Fires a fixed number of seconds before the end. With finish 5000, timeout 3600
                // and Timer.TimeFromStart 2000, the delay is 5000 − 3600 − 2000 = 1400 s. Once the
                // clock is inside that last stretch, the result is not positive and nothing is
                // scheduled.
                TryScheduleLocalNotification(CHAMPIONSHIP_ALMOST_FINISHED_NOTIFICATION_ID,
                                             Game.ChampionshipManager.CurrentChampionshipFinishTimestamp - Content.Settings.ChampionshipAlmostFinishedTimeoutSeconds,
                                             Lockit.GetLockit("championshipAlmostFinishedNotificationTitle"),
                                             Lockit.GetLockit("championshipAlmostFinishedNotificationDescription"));
            }
        }

        private void ScheduleChampionshipFinishedNotification()
        {
            if (Game.ChampionshipManager.ShowChampionshipNotification)
            {
                TryScheduleLocalNotification(CHAMPIONSHIP_FINISHED_NOTIFICATION_ID,
                                             Game.ChampionshipManager.CurrentChampionshipFinishTimestamp,
                                             Lockit.GetLockit("championshipFinishedNotificationTitle"),
                                             Lockit.GetLockit("championshipFinishedNotificationDescription"));
            }
        }

        protected void CancelAllLocalNotifications()
        {
            // Goes through ALL_NOTIFICATION_IDS, which omits REQUEST_DONATION_REMINDER, so a
            // pending reminder survives an app resume.
            foreach (int notificationId in ALL_NOTIFICATION_IDS)
            {
                CancelLocalNotification(notificationId);
            }
        }

        private void TryScheduleLocalNotification(int notificationId, float time, string title, string content)
        {
            // time is a timestamp on the Timer.TimeFromStart clock, and the difference is rounded
            // up. So 100.2 against a clock of 40 gives 61 s, and zero or negative results are
            // dropped.
            int remainingTimeSeconds = (int)Math.Ceiling(time - Timer.TimeFromStart);
            if (remainingTimeSeconds > 0)
            {
                ScheduleLocalNotification(notificationId, remainingTimeSeconds, title, content);
            }
        }

        /// <summary>
        /// Empty here, as is CancelLocalNotification, so scheduling and cancelling have no effect
        /// unless a derived class overrides them.
        /// </summary>
        protected virtual void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
        {
        }

        protected virtual void CancelLocalNotification(int notificationId)
        {
        }

        /// <summary>
        /// The IDs that CancelAllLocalNotifications clears.
        /// </summary>
        private static readonly int[] ALL_NOTIFICATION_IDS = new[] { FREE_BOOSTER_NOTIFICATION_ID,
                                                                     CHAMPIONSHIP_ALMOST_FINISHED_NOTIFICATION_ID,
                                                                     CHAMPIONSHIP_FINISHED_NOTIFICATION_ID,
                                                                     TIMED_BOOSTER_NOTIFICATION_ID,
                                                                     TIMED_BOOSTER_START_NOTIFICATION_ID,
                                                                     DUEL_BOOSTER_NOTIFICATION_ID,
                                                                     REQUEST_DONATION_AVAILABLE,
                                                                     CLAN_CHEST_AVAILABE
        };
    }
}
