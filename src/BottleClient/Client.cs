/*
 * Network client contract: Start it, read its State, send requests or notifications carrying raw
 * byte payloads, poll the next Frame, and Dispose.
 */
namespace BottleClient
{
	public interface Client
	{
		void Start();
		
		BottleClient.State GetState();
		
		void SendRequest(int code, int requestNo, byte[] payload);
		
		void SendNotification(int code, byte[] payload);
		
		Frame PollNextFrame();
		
		void Dispose();
	}
}
