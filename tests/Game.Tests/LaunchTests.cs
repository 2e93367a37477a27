using Xunit;

namespace Game.Tests
{
	public class LaunchTests
	{
		[Fact]
		public void StartReachesTheMainScreenThroughTheServerStandIn()
		{
			using (new GameRun()) { }
		}
	}
}
