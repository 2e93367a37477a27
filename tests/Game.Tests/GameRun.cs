using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Assets.Code.Gui;
using Assets.Code.StateMachines;
using Assets.Code.StateMachines.GameStateMachine;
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

		public GameRun() : this(true)
		{
		}

		// A new player's first login shows the consent window; to reach the main screen the player agrees, closes the
		// offer that the tutorial's main screen opens, and skips the tutorial with the tutor's skip button.
		public GameRun(bool toMainscreen)
		{
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N")));
			Program.Launch("[{\"name\":\"Local\",\"tcpServerUrl\":\"127.0.0.1\",\"tcpServerPort\":" + Server.Port + ",\"assetBundleName\":\"\"}]");
			Until("RodoWindowState", 60);
			if (!toMainscreen) return;
			Tap(WindowField("okButton"));
			Frames(10, () => StateName == "TutorWindowState" || StateName == "OfferPackPopupState");
			if (StateName == "OfferPackPopupState")
			{
				Tap(WindowField("closeButton"));
				Until("TutorWindowState");
			}
			Tap(WindowField("skipButton"));
			Frames(10, () => StateName == "MainscreenWindowState" && !Game.TutorialManager.IsInTutorial);
			Assert.False(Game.TutorialManager.IsInTutorial);
			Until("MainscreenWindowState");
		}

		// A field of the current state's window.
		public static object WindowField(string field)
		{
			Window window = ((WindowState)State).Window;
			for (Type type = window.GetType(); ; type = type.BaseType)
			{
				FieldInfo found = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (found != null) return found.GetValue(window);
			}
		}

		// A field of any visibility, the object's own or its base types'.
		public static object Field(object target, string name)
		{
			for (var type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (field != null) return field.GetValue(target);
			}
			return null;
		}

		// A method of any visibility, the object's own or its base types', raised as the game's events would.
		public static void Call(object target, string name, params object[] arguments)
		{
			for (var type = target.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (method != null)
				{
					method.Invoke(target, arguments);
					return;
				}
			}
		}

		// An injector's component.
		public static object Component(object injector)
		{
			return injector.GetType().GetProperty("Component").GetValue(injector);
		}

		public static object Window
		{
			get { return Field(State, "window"); }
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

		// Runs a method of the server stand-in's player store, as its timers and the fishing part run them, then a frame.
		public void RunOnServer(string method, params object[] args)
		{
			object players = Field(Server, "players");
			lock (players) players.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(players, args);
			Frames(1);
		}

		// A small perch caught by the player, handed in to the server stand-in as the fishing part hands in each catch.
		public void Catch(int points)
		{
			string before = StateName;
			object player = ((IDictionary)Field(Field(Server, "players"), "bySession")).Values.Cast<object>().First();
			RunOnServer("Caught", player, new Assets.Code.Model.Proto.FishInstance { fishId = "perch", stats = new Assets.Code.Model.Proto.CaughtFishStats { points = points, fishSizeId = "small" } });
			// A catch that lifts the player into the championship's top places shows the promotion, which closes by itself.
			if (StateName == "ChampionshipPromotionWindowState") Until(before);
		}

		// The reel tension that the minigame window's reel panel reports (0 none, 1 full).
		public void Reel(float tension)
		{
			Call(Window, "OnReelTensionChange", tension);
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
