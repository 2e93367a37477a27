/*
 * Reasons a Chartboost click can fail, numbered from UriInvalid (0) to Internal (3).
 */
namespace ChartboostSDK
{
	public enum CBClickError
	{
		UriInvalid, 
		UriUnrecognized, 
		AgeGateFailure, 
		Internal
	}
}
