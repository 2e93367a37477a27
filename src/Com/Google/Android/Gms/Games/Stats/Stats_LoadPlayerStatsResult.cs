/*
 * Result of a player stats load, which adds getPlayerStats to getStatus.
 */
using AndroidJavaObject = UnityEngine.AndroidJavaObject;

namespace Com.Google.Android.Gms.Games.Stats
{
	public interface Stats_LoadPlayerStatsResult : global::Com.Google.Android.Gms.Common.Api.Result
	{
		PlayerStats getPlayerStats();
	}
}
