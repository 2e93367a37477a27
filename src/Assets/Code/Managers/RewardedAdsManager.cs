/*
 * Tracks, from server player info, whether rewarded ads are enabled and which placements are still
 * available, and initializes ads once they are enabled. Showing an ad mutes audio, sends a show
 * attempt and, when the server replies, registers a pending result callback. Resolve fires that
 * callback once, which reports the result to the server. When that report is answered, it tells
 * the caller whether the ad completed, unmutes audio and fetches again. Placement status checks
 * can optionally be reported to the server as well. Local enums are turned into the proto enums by
 * member name.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Player;
using UnityEngine;
using System.Collections.Generic;

using System;
using Assets.Code.View;
using Assets.Code.Utils;


namespace Assets.Code.Managers {

public class RewardedAdsManager : AbstractGameManager
{
	private const string TAG = "RewardedAdsManager";

	private const int FETCH_THROTTLE_IN_SECONDS = 20;

    // Note: Different AdShowResult implementations present between asset and native Unity Ads implementations
    // Implemented locally to simpify mapping
    public enum AdShowResult {
        Timeout,
        Interrupted,
        Failed,
        Complete,
        Incomplete,
    }

	/// <summary>Available states for this placement </summary>
	public enum PlacementStatus {
		/// The ad has been successfully cached and is ready to show.
		Available,

		/// The ad has not been cached, adapter is not initialized etc.
		AdUnavailable,

		/// The placement has reached the maximum number of impressions per day and can't show any more ads today.
		LimitReached,

		/// The placement has been disabled or is already showing a different ad
		Disabled
	}//PlacementStatus

    /// <summary>
    /// The pending result handler for the ad being shown; null when nothing is waiting.
    /// </summary>
    private System.Action<AdShowResult> callback;

    // unity editor args
    [SerializeField]
	bool defaultPlacementAvailibilityInEditor = true;

	/// <summary>
	/// Serialized so the Unity inspector can edit id/value pairs per placement.
	/// </summary>
	[SerializeField]
	PlacementAvailibilityInEditor[] placementsAvailibilityInEditor;

	[Serializable]
	class PlacementAvailibilityInEditor {
		public string id;
		public bool value;
	}

    /// <summary>
    /// Set once by TryInitialize and never cleared, even if ads are later disabled.
    /// </summary>
    bool initialized;
    bool adsEnabled;
    /// <summary>
    /// Replaced wholesale by the server's list on each update, not merged.
    /// </summary>
    List<string> availablePlacementsIds = new List<string>();

    /// <summary>
    /// Initialization is tried both on the player manager's initialized event and after each player
    /// info reply, so whichever comes after ads are enabled starts it.
    /// </summary>
    public override void OnGameStarted()
    {
        Game.PlayerManager.initData += OnMyProfileReply;
        Game.PlayerManager.initialized += TryInitialize;
        Network.ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfoReply, Game.PlayerManager, Game.ConnectionManager);
    }

    /// <summary>
    /// Each property looks up content by its configured id and downcasts with as, so content of
    /// another type yields null; GearPerkAd returns the base type uncast.
    /// </summary>
    public RewardedAdFishingRewardMultiplierContentModel FishingMultipliersRewardAd { get { return Content.GetRewardedAd(Content.Settings.RewardedAdsId.RewardedAdsFishingRewardAdId) as RewardedAdFishingRewardMultiplierContentModel; } }
    public RewardedAdWithRewardContentModel MainscreenAd { get { return Content.GetRewardedAd(Content.Settings.RewardedAdsId.RewardedAdsMainScreenRewardId) as RewardedAdWithRewardContentModel; } }
    public RewardedAdTimedBoosterContentModel TimedBoosterAd { get { return Content.GetRewardedAd(Content.Settings.RewardedAdsId.RewardedAdsTimedBoosterAdId) as RewardedAdTimedBoosterContentModel; } }
    public RewardedAdContentModel GearPerkAd { get { return Content.GetRewardedAd(Content.Settings.RewardedAdsId.RewardedAdsGearPerkRerollRewardId); } }
    public RewardedAdTimedBoosterSpeedUpContentModel TimedBoosterSpeedUpAd { get { return Content.GetRewardedAd(Content.Settings.RewardedAdsId.RewardedAdsTimedBoosterSpeedUpAdId) as RewardedAdTimedBoosterSpeedUpContentModel; } }
    public IEnumerable<ShopPackAdRewardedContentModel> AllShopRewardedAds { get { return Content.AllShopRewardedAds; } }

    void UpdateAdsInfo(PlayerInfo playerInfo)
    {
        availablePlacementsIds = playerInfo.availableRewardedAds;
        adsEnabled = playerInfo.rewardedAdsEnabled;
    }

    void OnMyProfileReply(MyProfileReply reply)
    {
        UpdateAdsInfo(reply.playerInfo);
    }

    void OnPlayerInfoReply(PlayerInfo playerInfo)
    {   
        UpdateAdsInfo(playerInfo);
        TryInitialize();
    }

    void TryInitialize()
    {
        // The flag is set before FetchAd because FetchAd returns early while uninitialized.
        if (adsEnabled && !initialized)
        {
            initialized = true;
            FetchAd();
        }
    }

    bool IsPlacementLimited(string placementId)
    {
        // A placement counts as limited when its id is absent from the server's list; the match is
        // plain string equality.
        return (availablePlacementsIds.IndexOf(placementId) == -1);        
    }

	void FetchAd() {
		if (!initialized) {
			return;
		}
	}

	/// <summary>
	/// Before initialization every placement reports Disabled; after it, AdUnavailable.
	/// </summary>
	PlacementStatus GetPlacementStatus(string placementId) {
		if (!initialized) {
			return PlacementStatus.Disabled;
		}

		return PlacementStatus.AdUnavailable;
	}

    public void Resolve(AdShowResult result)
    {
        // The handler is cleared after it runs, so each registration delivers at most one result.
        if (callback != null)
        {
            callback(result);
            callback = null;
        }
    }

    private void Timeout()
    {
        Resolve(AdShowResult.Timeout);
    }

    void RegisterCallback(string placementId, System.Action<bool> placementCallback)
    {
        // Any handler still pending from an earlier show is finished as Interrupted before being
        // replaced.
        Resolve(AdShowResult.Interrupted);
        callback = result =>
        {
            Game.ConnectionManager.SendDataAndRegister(
                new RewardedAdShowResultRequest { placementId = placementId, adShowResult = ConvertResult(result) },
                (RewardedAdShowResultReply reply) =>
                {
                    // Only Complete counts as success; Timeout, Interrupted, Failed and Incomplete
                    // all pass false.
                    placementCallback((result == AdShowResult.Complete));

                    Game.SoundManager.UnmuteAudio();

                    FetchAd();
                }
            );
        };
    }
    
    public bool IsPlacementAvailable(string placementId) {
        var status = GetPlacementStatus(placementId);

        // The check is sent only when the content setting asks for it, and the reply is ignored.
        if (Content.Settings.ReportAdPlacementCheck) {
            Game.ConnectionManager.SendDataAndRegister(new RewardedAdPlacementCheckRequest { placementId = placementId, placementStatus = ConvertStatus(status) }, (RewardedAdPlacementCheckReply reply) => {});
        }

        return status == PlacementStatus.Available;
	}

	public void ShowAd(string placementId, Action<bool> placementCallback) {
        // Audio is muted before the request and is unmuted only in the result reply handler.
        Game.SoundManager.MuteAudio();
        Game.ConnectionManager.SendDataAndRegister(new RewardedAdShowAttemptRequest { placementId = placementId }, (RewardedAdShowAttemptReply reply) => {
            RegisterCallback(placementId, placementCallback);
        });
	}

    static RewardedAdPlacementCheckRequest.PlacementStatus ConvertStatus(PlacementStatus placementStatus) {
        // Converts by member name, e.g. LimitReached becomes "LimitReached" and parses into the
        // proto enum; a name missing from the proto enum makes Enum.Parse throw ArgumentException.
        return (RewardedAdPlacementCheckRequest.PlacementStatus)Enum.Parse(typeof(RewardedAdPlacementCheckRequest.PlacementStatus), placementStatus.ToString());
    }

    static RewardedAdShowResultRequest.AdShowResult ConvertResult(AdShowResult adShowResult) {
        return (RewardedAdShowResultRequest.AdShowResult)Enum.Parse(typeof(RewardedAdShowResultRequest.AdShowResult), adShowResult.ToString());
    }
}
}
