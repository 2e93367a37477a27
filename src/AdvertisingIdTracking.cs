/*
 * Sends the device's advertising ID, together with a caller-supplied user ID and the configured
 * app ID, to a tracking URL. init must run before trackUserId. The ID is requested asynchronously
 * from Unity. A coroutine posts the request only when no error is reported and tracking is
 * enabled.
 */
using System.Collections;
using UnityEngine;

public class AdvertisingIdTracking : MonoBehaviour {

  private string appId;

  private string trackingUrl;

  private bool initialized;

  public void init(string appId, string trackingUrl) {
    this.appId = appId;
    this.trackingUrl = trackingUrl;
    initialized = true;
  }

  public void trackUserId(string userId) {
    if (!initialized) {
      Debug.LogError("[AdvertisingIdTracking] called trackUserId before initialization");
      return;
    }
    // The callback can run after this method has returned. It checks for an error first, then
    // whether tracking is enabled.
    Application.RequestAdvertisingIdentifierAsync((advertisingId, trackingEnabled, errorMsg) => {
      Debug.Log("[AdvertisingIdTracking] id: " + advertisingId);
      if (!string.IsNullOrEmpty(errorMsg)) {
        Debug.LogWarning("[AdvertisingIdTracking] " + errorMsg);
        return;
      }

      if (!trackingEnabled) {
        Debug.LogWarning("[AdvertisingIdTracking] tracking disabled by user");
        return;
      }

      // A null ID is only logged. The request is still sent, and concatenating null leaves the
      // advertisingId value empty.
      if (advertisingId == null) {
        Debug.LogWarning("[AdvertisingIdTracking] advertiser id is null");
      }

      StartCoroutine(send(userId, advertisingId));
    });
  }

  private IEnumerator send(string userId, string advertisingId) {
    string url = trackingUrl + "?app=" + appId + "&playerPortalId=" + userId + "&advertisingId=" + advertisingId;
    WWWForm form = new WWWForm();
    // Because the form is not empty, WWW sends a POST. This field carries no data; all values
    // travel in the query string.
    form.AddField("ensurePost", string.Empty);

    WWW www = new WWW(url, form);
    yield return www;
    if (www.error == null)
      Debug.Log("[AdvertisingIdTracking] OK!");
    else
      Debug.Log("[AdvertisingIdTracking] Error: " + www.error);
    www.Dispose();
  }
}
