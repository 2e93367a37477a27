using System.Diagnostics;
using System.Threading;
using Assets.Code.StateMachines.GameStateMachine;
using Server;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	public class LaunchTests
	{
		[Fact]
		public void StartReachesTheMainScreenThroughTheServerStandIn()
		{
			var server = new GameServer(0);
			try
			{
				Program.Launch("[{\"name\":\"Local\",\"tcpServerUrl\":\"127.0.0.1\",\"tcpServerPort\":" + server.Port + ",\"assetBundleName\":\"\"}]");
				var clock = Stopwatch.StartNew();
				while (!(CurrentState() is MainscreenWindowState) && clock.Elapsed.TotalSeconds < 60)
				{
					EngineLoop.RunFrame();
					Thread.Sleep(5);
				}
				Assert.IsType<MainscreenWindowState>(CurrentState());
			}
			finally
			{
				server.Dispose();
				EngineLoop.BuildScene = null;
				SceneManager.LoadScene("empty");
				EngineLoop.RunFrame();
			}
		}

		private static object CurrentState()
		{
			Assets.Code.Game game = Assets.Code.Game.Instance;
			return game == null || game.GameStateMachine == null ? null : game.GameStateMachine.CurrentState;
		}
	}
}
