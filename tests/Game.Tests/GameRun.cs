using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Assets.Code.StateMachines;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using Server;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	// The game launched as the start launches it, with the server stand-in beside it, up to the main
	// screen; a job's test then taps through it as a player's finger would and runs frames.
	public sealed class GameRun : IDisposable
	{
		public readonly GameServer Server = new GameServer(0);

		public GameRun()
		{
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N")));
			Program.Launch("[{\"name\":\"Local\",\"tcpServerUrl\":\"127.0.0.1\",\"tcpServerPort\":" + Server.Port + ",\"assetBundleName\":\"\"}]");
			Until("MainscreenWindowState", 60);
		}

		public static Assets.Code.Game Game
		{
			get { return Assets.Code.Game.Instance; }
		}

		public static object State
		{
			get { return Game == null || Game.GameStateMachine == null ? null : Game.GameStateMachine.CurrentState; }
		}

		public static string StateName
		{
			get { return State == null ? "none" : State.GetType().Name; }
		}

		// Runs frames until the game's state has the name, or the seconds pass; fails when it is not reached.
		public void Until(string state, double seconds = 10)
		{
			Frames(seconds, () => StateName == state);
			Assert.Equal(state, StateName);
		}

		// Runs frames for the seconds, or until done holds.
		public void Frames(double seconds, Func<bool> done = null)
		{
			var clock = Stopwatch.StartNew();
			while (clock.Elapsed.TotalSeconds < seconds && (done == null || !done()))
			{
				EngineLoop.RunFrame(1f / 30f);
				Thread.Sleep(5);
			}
		}

		// A finger's tap on the object (a component's, or an injector's component's), then a few frames.
		public void Tap(object target)
		{
			var injected = target.GetType().GetProperty("Component");
			if (injected != null && !(target is GameObject)) target = injected.GetValue(target) ?? target;
			GameObject gameObject = target as GameObject ?? ((Component)target).gameObject;
			GestureHandlers handlers = gameObject.GetGestureHandlers();
			handlers.tap.Invoke(new TapInfo().Init(handlers, Vector3.zero, 1, 0));
			Frames(0.3);
		}

		// The server stops; the game and the managers that it keeps across its restarts go, as at the app's end.
		public void Dispose()
		{
			Server.Dispose();
			if (Game != null)
				foreach (Component permanent in new Component[] { Game.AssetManager, Game.PaymentManager })
					if (permanent != null) UnityEngine.Object.Destroy(permanent.gameObject);
			EngineLoop.BuildScene = null;
			SceneManager.LoadScene("empty");
			EngineLoop.RunFrame();
		}
	}
}
