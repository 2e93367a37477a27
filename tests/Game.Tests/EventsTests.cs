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
	using static GameRun;

	public class EventsTests
	{
		[Fact]
		public void AChallengeShowsItsRankingAndStatusCountsACatchAndGivesItsReward()
		{
			using (var run = new GameRun())
			{
				run.Catch(7);
				var button = (ChallengeMainscreenButtonInjector)Field(Field(GameRun.State, "window"), "challengesButtonInjector");
				run.Tap(Field(button.Component, "button"));
				run.Until("ChallengeWindowState");
				run.Frames(2, () => Game.ChallengesManager.Status != null && Game.ChallengesManager.Ranking != null);
				Assert.Equal(ChallengeStatusReply.State.LIVE, Game.ChallengesManager.Status.State);
				Assert.True(((UnityEngine.Component)WindowField("timerTextContent")).gameObject.activeSelf);
				Assert.Equal("challenge_perch", Game.ChallengesManager.Status.Id);
				Assert.Equal(1, Game.ChallengesManager.Status.Place);
				Assert.Equal(7, Game.ChallengesManager.Ranking.Entries.Single().Points);
				Assert.Equal(7, Game.ChallengesManager.Ranking.PlayerRecord.Score);

				run.Catch(10);
				Assert.Equal(10, Game.ChallengesManager.Status.Score);

				run.RunOnServer("EndChallenge");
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
		public void AChallengeRewardWhoseClaimAnimationIsSkippedByATapIsClaimedOnce()
		{
			using (var run = new GameRun())
			{
				run.Catch(7);
				run.RunOnServer("EndChallenge");
				run.Until("ChallengeReceivedRewardState");
				// The claim button, then at once the blende that skips its animation.
				var claim = Dallato.Util.GetGestureHandlers(((UnityEngine.Component)Component(WindowField("claimButtonInjector"))).gameObject);
				claim.tap.Invoke(new Dallato.Input.Events.TapInfo().Init(claim, UnityEngine.Vector3.zero, 1, 0));
				run.Tap(WindowField("blende"));
				run.Until("MainscreenWindowState");
				run.Frames(1);
				Assert.Equal("MainscreenWindowState", StateName);
				Assert.Equal(55, Game.PlayerManager.Player.Resources.HardCurrency.Amount);
			}
		}

		[Fact]
		public void AChallengeRewardDueDuringACastComesAfterTheCatch()
		{
			using (var run = new GameRun())
			{
				run.Catch(7);
				run.Tap(Field(Window, "startFishingButtonInjector"));
				run.RunOnServer("EndChallenge");
				Assert.NotEqual("ChallengeReceivedRewardState", StateName);
				run.Until("MinigameState", 15);
				run.Reel(0.5f);
				run.Reel(0.5f);
				run.Until("ChallengeReceivedRewardState", 15);
				run.Tap(WindowField("claimButtonInjector"));
				run.Until("MinigameOutcomeState");
			}
		}

		[Fact]
		public void AShortEventShowsItsGoalsProgressAndRankingAndItsRewardsAreClaimedAtItsEnd()
		{
			using (var run = new GameRun())
			{
				run.Catch(0);
				run.Catch(0);
				run.Tap(Field(Field(GameRun.State, "window"), "shortEventButtonInjector"));
				run.Until("ShortEventHubState");
				ShortEventModel shortEvent = Game.EventsManager.SortedShortEvents.Single();
				Assert.Equal(ShortEventModel.EventStatus.Active, shortEvent.Status);
				Assert.Equal(10, shortEvent.Progress);
				Assert.Equal(2, shortEvent.TargetsGroups.Single().Goals.Single().AchievedNumber);
				Assert.True(shortEvent.Thresholds.Single().Achieved);
				// A perk goal's text names the perk by its translation, as the other goals name theirs.
				Assert.Equal(Assets.Code.Utils.Lockit.GetLockit("perk_perch"), Game.content.GetShortEventGoal("event_perch_perk", "PERK").Translate("{eg_perk}"));

				run.Tap(((Dallato.VirtualElementGroup)Field(Field(GameRun.State, "window"), "virtualGroup")).elements.Single().gameObject);
				run.Until("ShortEventWindowStateRedesign");
				ShortEventRankingModel ranking = null;
				Game.EventsManager.GetShortEventRanking(shortEvent, downloaded => ranking = downloaded);
				run.Frames(2, () => ranking != null);
				Assert.Equal(1, ranking.Me.Place);
				Assert.Equal(10, ranking.Ranking.Single().Points);

				Game.GameStateMachine.BackToMainscreen(true);
				run.Until("MainscreenWindowState");
				run.RunOnServer("EndEvents");
				run.Until("ClaimShortEventRewardsWindowState");
				run.Tap(((IList)Field(Field(GameRun.State, "window"), "elements"))[0]);
				run.Until("MainscreenWindowState");
				Assert.Equal(1100, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
				Assert.Equal(55, Game.PlayerManager.Player.Resources.HardCurrency.Amount);

				// The next run: the player joins a clan, and a member of another clan scores more; the reward shows each place.
				Game.ClanWallManager.ApplyToClan(1, result => { });
				run.Frames(2, () => Game.PlayerManager.Player.Profile.IsInClan);
				// The player's third catch brings the ask to rate the game, which he closes.
				run.Catch(0);
				run.Until("RateUsState");
				run.Tap(WindowField("closeButton"));
				run.Until("MainscreenWindowState");
				object otherClanMember = ((IList)Field(((IList)Field(Field(run.Server, "players"), "clans"))[1], "Members"))[0];
				for (int i = 0; i < 3; i++)
					run.RunOnServer("Caught", otherClanMember, new FishInstance { fishId = "perch", stats = new CaughtFishStats { points = 0, fishSizeId = "small" } });
				run.RunOnServer("EndEvents");
				run.Until("ClaimShortEventRewardsWindowState");
				object element = Component(((IList)Field(Field(GameRun.State, "window"), "elements"))[0]);
				Assert.Equal("1", ((Dallato.TextContent)Field(element, "yourPlaceText")).Text);
				Assert.Equal("2", ((Dallato.TextContent)Field(element, "yourClanPlaceText")).Text);
				run.Tap(((IList)Field(Field(GameRun.State, "window"), "elements"))[0]);
				run.Until("MainscreenWindowState");
				Assert.Equal(65, Game.PlayerManager.Player.Resources.HardCurrency.Amount);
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
				run.Catch(10);
				run.Catch(10);
				run.RunOnServer("EndChallenge");
				run.RunOnServer("EndEvents");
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
