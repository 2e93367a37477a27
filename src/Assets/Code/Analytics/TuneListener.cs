/*
 * Receives Tune SDK callbacks and turns deep-link results into an AppLinkDataModel held by an
 * AppLinkDataProvider. Callers ask for deferred link data through GetDeferredAppLinkData. The
 * provider delivers the model once trackerDidReceiveDeeplink or trackerDidFailDeeplink sets it.
 * Link data coming from other providers can be pushed into Tune as a deep link through
 * SetDeferredAppLinkData.
 */
using Assets.Code.Model;
using Assets.Code.Utils.Logging;
using System;
using System.Text;
using TuneSDK;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Code.Analytics
{
    public class TuneListener : MonoBehaviour, IAppLinkDataProvider
    {
        private const string TAG = "TuneListener";

        private AppLinkDataProvider appLinkDataProvider;

        private bool IsIOS
        {
            get { return Application.platform == RuntimePlatform.IPhonePlayer; }
        }

        /// <summary>
        /// The provider is created with this listener as its source, so models it hands out can be
        /// traced back here.
        /// </summary>
        public TuneListener()
        {
            appLinkDataProvider = new AppLinkDataProvider(this);
        }

        public void GetDeferredAppLinkData(Action<IAppLinkDataProvider, AppLinkDataModel> callback)
        {
            appLinkDataProvider.GetDeferredAppLinkData(callback);

            // In the editor, the Tune deep-link callbacks do not arrive, so an uninitialized model
            // is set at once and the callback is not left waiting.
            if (Application.isEditor)
            {
                appLinkDataProvider.AppLinkDataModel = AppLinkDataModel.CreateUninitialized();
            }
        }

        public void SetDeferredAppLinkData(IAppLinkDataProvider provider, AppLinkDataModel appLinkData)
        {
            // Skips data that came from this listener, which would otherwise be sent back to Tune.
            // Also skips models that are not initialized. TargetUrl is preferred, and Url is used
            // when TargetUrl is null or empty.
            if (!provider.Equals(this) && appLinkData.IsInitialized)
            {
                Tune.SetDeepLink( string.IsNullOrEmpty(appLinkData.TargetUrl)?appLinkData.Url:appLinkData.TargetUrl);
            }
        }

        public void trackerDidSucceed(string data)
        {
        }

        public void trackerDidFail(string error)
        {
            Log.Warning(gameObject, TAG, "trackerDidFail: " + error);
        }

        public void trackerDidEnqueueRequest(string refId)
        {
        }

        // Deep-link delegate callbacks
        // These may be called in response to calls to CheckForDeferredDeeplink, MeasureSession, MeasureEvent
        // In some instances, download of Preload App Campaign parameters may result in the following:
        //      1. onPowerHooksChanged
        //      2. trackerDidReceiveDeeplink to indicate that the deeplink has loaded and is ready to consume
        public void trackerDidReceiveDeeplink(string url)
        {
            // A successful deep link replaces the provider's model with one parsed from the url.
            appLinkDataProvider.AppLinkDataModel = AppLinkDataModel.CreateFromUrl(url);
        }

        public void trackerDidFailDeeplink(string error)
        {
            Log.Warning(gameObject, TAG, "trackerDidFailDeeplink: " + error);

            // On failure an uninitialized model is still set, so pending requests get an answer.
            appLinkDataProvider.AppLinkDataModel = AppLinkDataModel.CreateUninitialized();
        }

        public void onPowerHooksChanged(string empty)
        {
        }

        public void onFirstPlaylistDownloaded(string empty)
        {
        }

        /// <summary>
        /// Base64-decodes the string and reads the bytes as UTF-8. Convert.FromBase64String throws
        /// FormatException on invalid Base64.
        /// </summary>
        public static string DecodeFrom64(string encodedString)
        {
            byte[] decodedBytes = Convert.FromBase64String(encodedString);
            return Encoding.UTF8.GetString(decodedBytes);
        }
    }
}
