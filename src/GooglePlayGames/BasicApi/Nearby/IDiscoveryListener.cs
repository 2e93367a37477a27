/*
 * Discovery listener: found endpoints arrive as EndpointDetails, while lost ones arrive only by
 * id.
 */
namespace GooglePlayGames.BasicApi.Nearby
{
	public interface IDiscoveryListener
	{
		void OnEndpointFound(EndpointDetails discoveredEndpoint);
		
		void OnEndpointLost(string lostEndpointId);
	}
}
