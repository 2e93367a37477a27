/*
 * Internal Play Games client hooks: build a PlatformConfiguration from the client configuration,
 * create a TokenClient, get player stats through an api client IntPtr with a status callback, and
 * set popup Gravity.
 */
using GooglePlayGames.Native.PInvoke;
using GooglePlayGames.BasicApi;
using System;

namespace GooglePlayGames
{
	internal interface IClientImpl
	{
		PlatformConfiguration CreatePlatformConfiguration(PlayGamesClientConfiguration clientConfig);
		
		TokenClient CreateTokenClient(bool reset);
		
		void GetPlayerStats(IntPtr apiClientPtr, global::System.Action<CommonStatusCodes, GooglePlayGames.BasicApi.PlayerStats> callback);
		
		void SetGravityForPopups(IntPtr apiClient, Gravity gravity);
	}
}
