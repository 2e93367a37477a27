using System.Collections;
using System.Linq;
using System.Reflection;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Xunit;

namespace Game.Tests
{
	public class EventsTests
	{
		private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		private static Assets.Code.Game Game
		{
			get { return GameRun.Game; }
		}

		private static object Field(object target, string name)
		{
			for (var type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Hidden | BindingFlags.DeclaredOnly);
				if (field != null) return field.GetValue(target);
			}
			return null;
		}

		// Runs a method of the server stand-in's player store, as its timers and the fishing part run them.
		private static void Server(GameRun run, string method, params object[] args)
		{
			object players = Field(run.Server, "players");
			lock (players) players.GetType().GetMethod(method, Hidden).Invoke(players, args);
			run.Frames(1);
		}

		// A catch handed in to the server stand-in, as the fishing part hands in each catch.
		private static void Catch(GameRun run, int points)
		{
			object player = ((IDictionary)Field(Field(run.Server, "players"), "bySession")).Values.Cast<object>().First();
			Server(run, "Caught", player, new FishInstance { fishId = "perch", stats = new CaughtFishStats { points = points, fishSizeId = "small" } });
		}

		[Fact]
		public void AChallengeShowsItsRankingAndStatusCountsACatchAndGivesItsReward()
		{
			using (var run = new GameRun())
			{
				Catch(run, 7);
				var button = (ChallengeMainscreenButtonInjector)Field(Field(GameRun.State, "window"), "challengesButtonInjector");
				run.Tap(Field(button.Component, "button"));
				run.Until("ChallengeWindowState");
				run.Frames(1);
				Assert.Equal(ChallengeStatusReply.State.COMPETITION, Game.ChallengesManager.Status.State);
				Assert.Equal("challenge_perch", Game.ChallengesManager.Status.Id);
				Assert.Equal(1, Game.ChallengesManager.Status.Place);
				Assert.Equal(7, Game.ChallengesManager.Ranking.Entries.Single().Points);
				Assert.Equal(7, Game.ChallengesManager.Ranking.PlayerRecord.Score);

				Catch(run, 10);
				Assert.Equal(10, Game.ChallengesManager.Status.Score);

				Server(run, "EndChallenge");
				run.Until("ChallengeReceivedRewardState");
				var reward = ((ChallengeReceivedRewardModel)Field(GameRun.State, "stateModel")).Reward;
				Assert.Equal(5, reward.HC);
				run.Tap(Field(Field(GameRun.State, "window"), "claimButtonInjector"));
				run.Until("ChallengeWindowState");
				Assert.True(reward.FullClaimed);
				Assert.Equal(55, Game.PlayerManager.Player.Resources.HardCurrency.Amount);
			}
		}

		[Fact]
		public void AShortEventShowsItsGoalsProgressAndRankingAndItsRewardsAreClaimedAtItsEnd()
		{
			using (var run = new GameRun())
			{
				Catch(run, 0);
				Catch(run, 0);
				run.Tap(Field(Field(GameRun.State, "window"), "shortEventButtonInjector"));
				run.Until("ShortEventHubState");
				ShortEventModel shortEvent = Game.EventsManager.SortedShortEvents.Single();
				Assert.Equal(ShortEventModel.EventStatus.Active, shortEvent.Status);
				Assert.Equal(10, shortEvent.Progress);
				Assert.Equal(2, shortEvent.TargetsGroups.Single().Goals.Single().AchievedNumber);
				Assert.True(shortEvent.Thresholds.Single().Achieved);

				run.Tap(((Dallato.VirtualElementGroup)Field(Field(GameRun.State, "window"), "virtualGroup")).elements.Single().gameObject);
				run.Until("ShortEventWindowStateRedesign");
				ShortEventRankingModel ranking = null;
				Game.EventsManager.GetShortEventRanking(shortEvent, downloaded => ranking = downloaded);
				run.Frames(2, () => ranking != null);
				Assert.Equal(1, ranking.Me.Place);
				Assert.Equal(10, ranking.Ranking.Single().Points);

				Game.GameStateMachine.BackToMainscreen(true);
				run.Until("MainscreenWindowState");
				Server(run, "EndEvents");
				run.Until("ClaimShortEventRewardsWindowState");
				run.Tap(((IList)Field(Field(GameRun.State, "window"), "elements"))[0]);
				run.Until("MainscreenWindowState");
				Assert.Equal(1100, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
				Assert.Equal(55, Game.PlayerManager.Player.Resources.HardCurrency.Amount);
			}
		}

		[Fact]
		public void TheInboxShowsItsMessageAndAtTheNextLoginTheRewardsLeftAreClaimedAndAPlayerChangeIsShown()
		{
			using (var run = new GameRun())
			{
				Assert.Equal(1, Game.PlayerManager.UnreadInboxMessagesNotification.Value);
				((Assets.Code.Gui.Window)Field(GameRun.State, "window")).OnInboxTap();
				run.Until("InboxState");
				run.Frames(1);
				Assert.Single((IList)Field(Field(Field(GameRun.State, "window"), "content"), "elements"));
				Assert.Equal(0, Game.PlayerManager.UnreadInboxMessagesNotification.Value);

				// A challenge and an event end with rewards that the player leaves unclaimed; the game is started again.
				Catch(run, 10);
				Catch(run, 10);
				Server(run, "EndChallenge");
				Server(run, "EndEvents");
				UnityEngine.SceneManagement.SceneManager.LoadScene("empty");
				Program.Launch("[{\"name\":\"Local\",\"tcpServerUrl\":\"127.0.0.1\",\"tcpServerPort\":" + run.Server.Port + ",\"assetBundleName\":\"\"}]");
				run.Until("ShowPlayerChangesState", 60);
				Assert.Equal(5, ((PlayerChangesModel)Field(GameRun.State, "stateModel")).Reward.HC);
				Assert.Equal(1100, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
				Assert.Equal(60, Game.PlayerManager.Player.Resources.HardCurrency.Amount);
				Assert.Empty(Game.RewardManager.RewardsToClaimAfterLogin.Where(reward => !reward.FullClaimed));
				run.Tap(Field(Field(GameRun.State, "window"), "closeButton"));
				run.Until("MainscreenWindowState");
			}
		}
	}
}
