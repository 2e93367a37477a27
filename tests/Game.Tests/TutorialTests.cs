using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Xunit;

namespace Game.Tests
{
	using static GameRun;

	public class TutorialTests
	{
		private static object Players(GameRun run)
		{
			return Field(run.Server, "players");
		}

		[Fact]
		public void ANewPlayerAgreesToTheConsentAndGoesThroughTheTutorialToTheMainScreen()
		{
			using (var run = new GameRun(false))
			{
				Assert.True(Game.RodoManager.NeedRodoClaim);
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Frames(0.5);
				Assert.Equal("RodoWindowState", GameRun.StateName);
				run.Tap(GameRun.WindowField("okButton"));
				run.Frames(10, () => GameRun.StateName == "OfferPackPopupState" || GameRun.StateName == "TutorWindowState");
				if (GameRun.StateName == "OfferPackPopupState")
				{
					run.Tap(GameRun.WindowField("closeButton"));
				}
				run.Until("TutorWindowState");
				Assert.False(Game.RodoManager.NeedRodoClaim);
				Assert.Equal("ftue_step_1_equip_lure", Game.TutorialManager.CurrentTutorialMiniStep.Id);
				Assert.False(Game.TutorialManager.FirstPartFinished);

				// The fish chosen is the lure equipped, and the cast goes on to its bite and catch.
				run.Tap(GameRun.WindowField("blendeButtonInjector"));
				run.Until("FTUE_MainscreenWindowState");
				run.Tap(GameRun.WindowField("castButton"));
				run.Until("FTUE_ChooseFishWindowState");
				var choices = (IList)GameRun.WindowField("elements");
				Assert.Equal(new[] { "worm", "spoon" }, Game.TutorialManager.CurrentTutorialMiniStep.AvailableLures);
				LureModel spoon = Game.PlayerManager.Player.Backpack.GetLure("spoon");
				Assert.Equal(0, spoon.Amount);
				run.Tap(Field(Component(choices[1]), "button"));
				run.Until("MinigameState", 15);
				Assert.Equal(1, spoon.Amount);
				Assert.Same(spoon, Game.PlayerManager.Player.Equipment.LureModel);
				Assert.Equal("ftue_step_1_catch", Game.FishingManager.Minigame.TutorialMinistep.Id);
				run.Frames(0.3);
				Assert.Equal("pike", Game.FishingManager.Minigame.Fish.Id);
				run.Reel(0.5f);
				run.Reel(0.5f);
				run.Until("FTUE_MinigameOutcomeState", 15);
				Assert.Equal("ftue_step_3_quest", Game.TutorialManager.CurrentTutorialMiniStep.Id);

				// The first quest's reward is claimed; the next quest leads through the congratulation to the championship.
				run.Tap(GameRun.WindowField("claimButton"));
				object quest = Component(GameRun.WindowField("storyQuest"));
				run.Tap(Field(quest, "cardAlbumButton"));
				run.Frames(5, () => Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.IsFTUEChampionshipQuest);
				run.Tap(Field(quest, "cardAlbumButton"));
				run.Until("FTUE_CongratulationWindowState");
				run.Tap(GameRun.WindowField("goToChampionshipButton"));
				run.Until("FTUE_ChampionshipWindowState");
				run.Frames(5, () => Game.TutorialManager.FirstPartFinished);
				Assert.Equal("ftue_push_notification", Game.TutorialManager.CurrentTutorialMiniStep.Id);

				// On the main screen the push notifications' ministep ends the tutorial.
				run.Tap(GameRun.WindowField("skipButton"));
				run.Frames(10, () => GameRun.StateName == "MainscreenWindowState" && !Game.TutorialManager.IsInTutorial);
				Assert.Equal("MainscreenWindowState", GameRun.StateName);
				Assert.False(Game.TutorialManager.IsInTutorial);
			}
		}

		[Fact]
		public void ALevelUpShowsItsWindowAndItsRewardIsClaimed()
		{
			using (var run = new GameRun())
			{
				// The player has the experience of level 2 less one point before a catch, which the game asks of the server.
				object player = ((IDictionary)Field(Players(run), "bySession")).Values.Cast<object>().First();
				lock (Players(run)) ((Dictionary<ResourceType, long>)Field(player, "resources"))[ResourceType.EXPERIENCE] = 39;
				long coins = Game.PlayerManager.Player.Resources.SoftCurrency.Amount;
				Game.ConnectionManager.SendDataAndRegister<StartFishingRequest, StartFishingReply>(new StartFishingRequest(), bite =>
					Game.ConnectionManager.SendDataAndRegister<FinishFishingRequest, FinishFishingReply>(
						new FinishFishingRequest { result = FinishFishingRequest.FishingResult.SUCCESS }, caught => { }));
				run.Until("LevelUpAnimationState");
				var levelUp = (LevelUpModel)Field(GameRun.State, "stateModel");
				Assert.Equal(3, levelUp.Level);
				run.Until("MainscreenWindowState");
				Assert.True(levelUp.Reward.FullClaimed);
				Assert.Equal(3, Game.PlayerManager.Player.Profile.Level);
				Assert.True(Game.PlayerManager.Player.Resources.SoftCurrency.Amount > coins);
			}
		}

		[Fact]
		public void TheChampionshipsIntroductionShowsOnceAndNewContentReloadsTheGameWithoutAskingTheConsentAgain()
		{
			using (var run = new GameRun())
			{
				run.Tap(Field(Component(GameRun.WindowField("statusBarElementInjector")), "championship"));
				run.Until("TutorWindowState");
				run.Tap(GameRun.WindowField("blendeButtonInjector"));
				run.Until("ChampionshipWindowState");
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("MainscreenWindowState");
				run.Tap(Field(Component(GameRun.WindowField("statusBarElementInjector")), "championship"));
				run.Until("ChampionshipWindowState");
				run.Frames(1);
				Assert.Equal("ChampionshipWindowState", GameRun.StateName);
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("MainscreenWindowState");

				// The server stand-in serves new content while the player is connected.
				var content = ProtoUtils.DecodeMessage<GameModelCoreMsg>(Assets.Code.Managers.ContentManager.GetCachedContent());
				content.settingsTable[0].minFishWeight = 0.5f;
				run.RunOnServer("Serve", ProtoUtils.EncodeMessage(content));
				run.Until("NewContentWindowState");
				run.Tap(GameRun.WindowField("reloadButton"));
				run.Until("MainscreenWindowState", 60);
				Assert.Equal(0.5f, Game.content.Settings.MinFishWeight);
				Assert.False(Game.RodoManager.NeedRodoClaim);

				// A catch on the new content counts for the story quest.
				run.Catch(10);
				Assert.True(Game.QuestManager.GetStoryQuest("sq_lake_1").IsCompleted);
			}
		}
	}
}
