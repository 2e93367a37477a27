/*
 * Read from the cache or the network (0, the default), or from the network only.
 */
namespace GooglePlayGames.BasicApi
{
	public enum DataSource
	{
		ReadCacheOrNetwork, 
		ReadNetworkOnly
	}
}
