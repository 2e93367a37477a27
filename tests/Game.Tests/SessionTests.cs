using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Server;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SessionTests
	{
		[Fact]
		public void LostConnectionShowsTheReconnectStateAndResumesTheSession()
		{
			using (var run = new GameRun())
			{
				var game = GameRun.Game;
				var clients = (List<TcpClient>)typeof(GameServer).GetField("clients", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(run.Server);
				lock (clients) clients.ForEach(client => client.Close());
				run.Until("ReconnectWithServerState", 5);
				run.Until("MainscreenWindowState", 10);
				run.Frames(1);
				Assert.Same(game, GameRun.Game);
			}
		}

		[Fact]
		public void ALoginWithTheSameAuthIdSupersedesTheSessionAndTheServerStopShowsTheShutdown()
		{
			using (var run = new GameRun())
			{
				var other = new BottleClient.BottleClient("127.0.0.1", (ushort)run.Server.Port, false, null);
				other.Start();
				other.SendRequest(ProtoUtils.GetCodeForType(typeof(LoginRequest)), 1, ProtoUtils.EncodeMessage(new LoginRequest { authId = GameRun.Game.NativeManager.GetAuthId() }));
				run.Until("SessionSupersededState", 5);
				other.Dispose();
				run.Server.Dispose();
				run.Until("ServerShutdownState", 5);
			}
		}

		[Fact]
		public void AnExceptionInAFrameShowsTheCrashPopupAndStoresAReportWithTheLog()
		{
			using (var run = new GameRun())
			{
				new UnityEngine.GameObject("Thrower").AddComponent<Thrower>();
				run.Until("CrashPopupState", 5);
				string report = Directory.GetFiles(FileUtils.GetFullPath("crash_reports")).Select(File.ReadAllText).Single(text => text.Contains("thrown in a frame"));
				Assert.Contains("Change state: CheckForRodoState", report);
			}
		}

		private class Thrower : MonoBehaviour
		{
			private void Update()
			{
				Destroy(this);
				throw new InvalidOperationException("thrown in a frame");
			}
		}
	}
}
