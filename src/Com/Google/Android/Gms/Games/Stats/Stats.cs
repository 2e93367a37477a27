/*
 * Play Games stats API: loadPlayerStats takes a GoogleApiClient and a bool and returns a
 * PendingResult that holds the player stats result.
 */
using AndroidJavaObject = UnityEngine.AndroidJavaObject;

namespace Com.Google.Android.Gms.Games.Stats
{
	public interface Stats
	{
		global::Com.Google.Android.Gms.Common.Api.PendingResult<global::Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject> loadPlayerStats(global::Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
	}
}
