/*
 * Nearby listener for bytes received from an endpoint, flagged as reliable or not, and for
 * endpoint disconnects.
 */
namespace GooglePlayGames.BasicApi.Nearby
{
	public interface IMessageListener
	{
		void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);
		
		void OnRemoteEndpointDisconnected(string remoteEndpointId);
	}
}
