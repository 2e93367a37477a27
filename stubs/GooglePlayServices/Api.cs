// Stand-in for the Google Play services Java API that the Play Games plugin reaches through JNI
// (Com.Google.Android.Gms): the types the first commit's interfaces name, with no members.
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}

	public class GoogleApiClient
	{
	}

	public class PendingResult<R>
	{
	}
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public interface PlayerStats
	{
	}

	public class Stats_LoadPlayerStatsResultObject
	{
	}
}
