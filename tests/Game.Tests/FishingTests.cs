using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Ranking;
using Assets.Code.View.Elements;
using Assets.Code.View.Windows;
using Dallato;
using Dallato.Scrolls;
using Xunit;

namespace Game.Tests
{
	using static GameRun;

	// Fishing played from the main screen: the minigame to its outcome, the fisheries and the fish album, against the
	// server stand-in. Each catch is played, not handed in to the server.
	public class FishingTests
	{
		// A cast; the bite struck with the reel at half its tension and the fight held there, or the line pulled at full
		// tension; then the outcome.
		internal static MinigameModel Fish(GameRun run, float fightingTension, string outcome)
		{
			run.Frames(1);
			run.Tap(Field(Window, "startFishingButtonInjector"));
			run.Until("MinigameState", 15);
			run.Frames(0.3);
			run.Reel(0.5f);
			run.Reel(fightingTension);
			run.Until(outcome, 15);
			return Game.FishingManager.Minigame;
		}

		[Fact]
		public void ALostFishShowsTheFailedOutcomeAndACatchItsFishRewardsAndTheLevelItReaches()
		{
			using (var run = new GameRun())
			{
				ResourcesModel resources = Game.PlayerManager.Player.Resources;
				int coins = resources.SoftCurrency.Amount, experience = resources.Experience.Amount;

				MinigameModel lost = Fish(run, 1f, "MinigameOutcomeFailedState");
				Assert.Equal(MinigameResult.FAILURE_LINE_TENSION_TOO_HIGH, lost.MinigameResult);
				Assert.True(lost.FailureFishInfo.AtLeastSize >= 0);
				// The failed outcome's state hears its buttons once its window has opened.
				run.Frames(1);
				run.Tap(Field(Window, "buttonOkInjector"));
				run.Until("MainscreenWindowState");
				Assert.Equal(coins, resources.SoftCurrency.Amount);

				MinigameModel caught = Fish(run, 0.5f, "MinigameOutcomeState");
				Assert.Equal(MinigameResult.SUCCESS, caught.MinigameResult);
				// The lost cast's sound controller went with it: only this cast's hears the minigame.
				Assert.Single(Game.FishingManager.GetComponents<Assets.Code.Controllers.Minigame.MinigameSoundController>());
				Assert.Same(caught, Field(Window, "minigame"));
				Assert.NotNull(caught.Fish);
				Assert.True(caught.SoftCurrencyReward > 0);
				Assert.Equal(coins + caught.SoftCurrencyReward, resources.SoftCurrency.Amount);
				Assert.True(resources.Experience.Amount > experience);
				Assert.Equal(2, Game.PlayerManager.Player.Profile.Level);

				// The level's message shows as the fishery that it unlocks.
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("FisheryUnlockedState");
			}
		}

		[Fact]
		public void ACastOfTheSameFishAfterALossLeftByItsOkButtonGoesOnToTheBite()
		{
			using (var run = new GameRun())
			{
				// The failed outcome's OK tells the fishing that the outcome closed; the fish kept loaded then bites again.
				string lost = Fish(run, 1f, "MinigameOutcomeFailedState").Fish.Id;
				for (int cast = 1; ; cast++)
				{
					run.Frames(1);
					run.Tap(Field(Window, "buttonOkInjector"));
					run.Until("MainscreenWindowState");
					string next = Fish(run, 1f, "MinigameOutcomeFailedState").Fish.Id;
					if (next == lost) break;
					lost = next;
					Assert.True(cast < 20);
				}
			}
		}

		[Fact]
		public void ACastAsTheMainScreenComesBackFromTheMessagesOfACatchGoesOnToTheBite()
		{
			using (var run = new GameRun())
			{
				// The outcome closed before its animation ends goes in a frame's animator update; the messages after it (the
				// fishery unlocked, maybe a championship promotion that closes by itself) hide the fishery with the rod's idle due.
				Fish(run, 0.5f, "MinigameOutcomeState");
				run.Tap(Field(Window, "closeButton"));
				run.Until("FisheryUnlockedState");
				run.Tap(Field(Window, "closeButton"));
				run.Until("MainscreenWindowState", 8);
				run.Tap(Field(Window, "startFishingButtonInjector"));
				run.Until("MinigameState", 15);
			}
		}

		[Fact]
		public void TheFisheryUnlockedByACatchIsGoneToAndTheFirstIsChosenAgain()
		{
			using (var run = new GameRun())
			{
				Fish(run, 0.5f, "MinigameOutcomeState");
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("FisheryUnlockedState");
				run.Tap(Field(Window, "goToFisheryButton"));
				run.Until("MainscreenWindowState");
				Assert.Equal("river", Game.FisheryManager.CurrentFisheryModel.Id);

				run.Tap(Field(Component(Field(Window, "questPanelInjector")), "gotoFisheryButton"));
				run.Until("ChooseFisheryState");
				object panel = Component(Field(Window, "chooseFisheryPanelInjector"));
				run.Tap(Field(panel, "previousFisheryButtonInjector"));
				run.Tap(Field(panel, "chooseFisheryButtonInjector"));
				run.Until("MainscreenWindowState");
				Assert.Equal("lake", Game.FisheryManager.CurrentFisheryModel.Id);
			}
		}

		// The fish of a hundred bites that the game's start of fishing asks for.
		private static List<string> Bites(GameRun run)
		{
			var fish = new List<string>();
			for (int i = 0; i < 100; i++)
			{
				Game.ConnectionManager.SendDataAndRegister<StartFishingRequest, StartFishingReply>(new StartFishingRequest(), reply => fish.Add(reply.id));
				run.Frames(5, () => fish.Count > i);
			}
			return fish;
		}

		[Fact]
		public void TheEquippedLuresFishBitesAtItsLevelsChanceAndABasicLureDrawsAnyFishOfTheFishery()
		{
			using (var run = new GameRun())
			{
				Assert.Equal(new[] { "perch", "pike" }, Bites(run).Distinct().OrderBy(id => id));

				LureModel worm = Game.PlayerManager.Player.Backpack.GetLure("worm");
				Game.LureManager.AddLure("worm", 1, () => Game.LureManager.EquipLure("worm", true, null, null), null);
				run.Frames(5, () => worm.IsEquipped);
				Assert.Same(worm, Game.PlayerManager.Player.Equipment.LureModel);
				Assert.InRange(Bites(run).Count(id => id == "perch"), (int)worm.CurrentUpgrade.Probability - 15, 99);
			}
		}

		[Fact]
		public void TheAlbumShowsTheCaughtFishWithItsRecordCardDetailAndRanking()
		{
			using (var run = new GameRun())
			{
				MinigameModel caught = Fish(run, 0.5f, "MinigameOutcomeState");
				string fishId = caught.Fish.Id;
				int points = caught.BasePoints;
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("FisheryUnlockedState");
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("MainscreenWindowState");

				run.Tap(Field(Component(Field(Component(Field(Window, "lureButton")), "icon")), "button"));
				run.Until("CardAlbumWindowState");
				// The album opens on the equipped basic lure's card, the last, whose layout moves the normal card's info button away
				// from its own parts; a tap on the second card selects it.
				Assert.NotEqual(((UnityEngine.Component)Field(Window, "fisheryIcon")).transform.position, ((UnityEngine.Component)Field(Window, "infoButton")).transform.position);
				VirtualElementGroup cards = ((VirtualElementScrollSelection)Field(Window, "lureSelection")).VirtualGroup;
				run.Tap(cards.GetGameObject(cards.elements[1]));
				Assert.Same(cards.elements[1].Data, Field(Window, "currentLure"));
				LureModel lure = Game.PlayerManager.Player.Backpack.Lures.First(l => l.Fish?.Id == fishId);
				run.Tap(((CardAlbumWindow)Window).GetComponentsInChildren<LureCardElement>().First(card => card.Model == lure));
				Assert.Same(lure, Field(Window, "currentLure"));
				Assert.StartsWith(points + " ", ((Dallato.TextContent)Field(Window, "fishRecordWeight")).Text);

				run.Tap(Field(Window, "fuseButton"));
				run.Until("CardDetailWindowState");
				Assert.Same(lure, Field(GameRun.State, "stateModel"));
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("CardAlbumWindowState");

				run.Tap(Field(Window, "infoButton"));
				run.Until("FishDetailedRankWindowState");
				run.Frames(5, () => (bool)Field(GameRun.State, "isRankingLoaded"));
				var me = (FishRankingEntryModel)((FishDetailedRankElement)Component(Field(Window, "playerElementInjector"))).Model;
				Assert.True(me.IsMe);
				Assert.Equal(1, me.Place);

				// The other fishery's element shows its cards.
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("CardAlbumWindowState");
				VirtualElementGroup fisheries = ((VirtualElementScrollSelection)Field(Window, "fisherySelection")).VirtualGroup;
				run.Tap(fisheries.GetGameObject(fisheries.elements[1]));
				Assert.Equal("river", ((FisheryModel)Field(Window, "selectedFishery")).Id);
				Assert.Equal(new[] { "fly", "river_basic" }, cards.CreatedElements.Select(card => ((LureModel)card.Data).Id).OrderBy(id => id));
			}
		}
	}
}
