/*
 * Sets up OneSignal push notifications and uses them to sync the player's OneSignal id and tags
 * with AccountManager. Awake initializes the SDK. Login then reports the device id and subscribes
 * to tag updates. SetAccountManager has to run before Login, which dereferences the manager. Tag
 * changes are stored by the event handler and sent on the next Update.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Managers;

namespace Assets.Code.Analytics
{
    public class OneSignalAnalytics : Analytics
    {
        private const string TAG = "OneSignalAnalytics";

        private Dictionary<string, string> tagsToUpdate;

        private AccountManager accountManager;

        private const string GIFT_CODE_DATA_KEY = "giftCode";

        /// <summary>
        /// Runs when the player opens a notification. If the payload carries a gift code, it is
        /// queued with GiftCodeManager. A null at any level of the result logs and returns. A
        /// non-string code value is queued as null, because of the as cast.
        /// </summary>
        private static void HandleNotificationOpened(OSNotificationOpenedResult result)
        {
            if (result == null || result.notification == null || result.notification.payload == null || result.notification.payload.additionalData == null)
            {
                Debug.Log("additional payload is null");
                return;
            }
            object giftCode;
            if (result.notification.payload.additionalData.TryGetValue(GIFT_CODE_DATA_KEY, out giftCode))
            {
                Debug.Log("additional payload code is " + giftCode);
                GiftCodeManager.QueueGiftCode(giftCode as string);
            }
        }

        private void Awake()
        {
            OneSignal.OSInFocusDisplayOption displayOption = OneSignal.OSInFocusDisplayOption.None;
            // Turns off the automatic permission prompt and in-app opening of launch URLs.
            // InFocusDisplaying(None) suppresses notifications while the app is in the foreground.
            OneSignal.UnityBuilder builder = OneSignal.StartInit(Config.OneSignalApiKey, Config.OneSingalProjectNumber).Settings(
                new Dictionary<string, bool>() {{ "kOSSettingsAutoPrompt", false }, { "kOSSettingsInAppLaunchURL", false }}).InFocusDisplaying(displayOption);
            builder.HandleNotificationOpened(HandleNotificationOpened).EndInit();

            if (!Config.ProductionEnvironment)
            {
                // SDK logging is raised to DEBUG only outside production. The second argument
                // leaves visual alerts off.
                OneSignal.SetLogLevel(OneSignal.LOG_LEVEL.DEBUG, OneSignal.LOG_LEVEL.NONE);
            }
        }

        /// <summary>
        /// playerId and registration are not used. The OneSignal id comes from IdsAvailable, and an
        /// id that is null or empty is not submitted.
        /// </summary>
        public override void Login(string playerId, bool registration)
        {
            OneSignal.IdsAvailable(delegate (string oneSignalId, string pushToken)
            {
                if (oneSignalId != string.Empty && oneSignalId != null)
                {
                    accountManager.SubmitOneSignalId(oneSignalId);
                }
            });

            // The handler only stores the dictionary. Sending is deferred to Update, so only the
            // latest dictionary received between two frames is sent.
            accountManager.tagsAvailable += delegate (Dictionary<string, string> newTags)
            {
                tagsToUpdate = newTags;
            };
        }

        public void SetAccountManager(AccountManager accountManager)
        {
            this.accountManager = accountManager;
        }

        private void Update()
        {
            // Clearing the field after sending makes each received dictionary go out once.
            if (tagsToUpdate != null)
            {
                OneSignal.SendTags(tagsToUpdate);
                tagsToUpdate = null;
            }
        }
    }
}
