using System.IO;
using Assets.Code.Utils;
using Xunit;

namespace Game.Tests
{
	public class LaunchTests
	{
		[Fact]
		public void StartReachesTheMainScreenThroughTheServerStandIn()
		{
			using (var run = new GameRun())
			{
				// The game's own relaunch: the same player logs in again, with no crash on the way.
				GameRun.Game.Restart("relaunch");
				run.Frames(10, () => GameRun.StateName != "MainscreenWindowState");
				run.Until("MainscreenWindowState", 40);
				string reports = FileUtils.GetFullPath("crash_reports");
				Assert.False(Directory.Exists(reports) && Directory.GetFiles(reports).Length > 0);
			}
		}
	}
}
