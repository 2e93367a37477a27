using System.Collections;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.View.Elements;
using Assets.Code.View.Windows;
using Assets.Code.View.Elements.Profile;
using Dallato;
using Xunit;

namespace Game.Tests
{
	using static GameRun;

	public class ProfileTests
	{
		// The status bar's player button, then the profile window's settings panel.
		private static SettingsPanel OpenSettings(GameRun run)
		{
			run.Tap(Field(Component(Field(Window, "statusBarElementInjector")), "player"));
			run.Until("MyProfileState");
			run.Tap(Field(Window, "settingsTabInjector"));
			return (SettingsPanel)Component(Field(Window, "settingsPanelInjector"));
		}

		[Fact]
		public void TheSettingsChangeAndKeepTheQualitySoundAndVibrations()
		{
			using (var run = new GameRun())
			{
				SettingsPanel settings = OpenSettings(run);
				QualityLevel level = Game.QualityManager.QualityLevel;
				run.Tap(Field(settings, "increaseQualityButton"));
				Assert.Equal(level + 1, Game.QualityManager.QualityLevel);
				Assert.Equal((level + 1).ToString(), Game.PlayerPreferencesManager.Preferences.QualityLevel);
				Assert.Equal("Quality level: " + (level + 1), ((TextContent)Field(settings, "qualityLabel")).Text);

				run.Tap(Field(settings, "soundButton"));
				run.Tap(Field(settings, "vibrationsButton"));
				Assert.False(Game.PlayerPreferencesManager.Preferences.SoundEnabled);
				Assert.False(Game.PlayerPreferencesManager.Preferences.VibrationsEnabled);
				Assert.False((bool)Field(Game.VibrationManager, "vibrationsEnabled"));

				// The Facebook toggle, its sign-in refused, is off again.
				run.Tap(Field(settings, "connectWithFacebookButton"));
				Assert.False(((Assets.Code.Gui.Button)Component(Field(settings, "connectWithFacebookButton"))).IsToggled);
			}
		}

		[Fact]
		public void ANameOfTheAllowedLengthThatNoPlayerHoldsIsTakenOnceAndATooShortOrAHeldOneIsRefused()
		{
			using (var run = new GameRun())
			{
				SettingsPanel settings = OpenSettings(run);
				run.Tap(Field(settings, "setPlayerNameButton"));
				run.Until("SetPlayerNameState");
				var input = (KeyboardInput)Field(Window, "input");
				input.Text = "ab";
				run.Tap(Field(Window, "confirm"));
				Assert.Equal("SetPlayerNameState", GameRun.StateName);

				// A second player of the server takes the name first: the window stays for another one.
				run.RunOnServer("Reply", "second", new LoginRequest { authId = "second" });
				run.RunOnServer("Reply", "second", new NameChangeRequest { newName = "Fisherman" });
				input.Text = "Fisherman";
				run.Tap(Field(Window, "confirm"));
				Assert.Equal("SetPlayerNameState", GameRun.StateName);
				Assert.Equal("Angler", Game.PlayerManager.Player.Profile.Name);

				input.Text = "Sailor";
				run.Tap(Field(Window, "confirm"));
				run.Until("MyProfileState");
				Assert.Equal("Sailor", Game.PlayerManager.Player.Profile.Name);
				Assert.Contains("Playing as Sailor", ((TextContent)Field(settings, "loginText")).Text);
				Assert.False(Game.PlayerManager.IsNameChangePossible);
				// With no change left, the name button opens no window.
				run.Tap(Field(settings, "setPlayerNameButton"));
				Assert.Equal("MyProfileState", GameRun.StateName);
			}
		}

		[Fact]
		public void TheNameOfAClanMateIsRefusedBeforeAnyClanWindowWasOpened()
		{
			using (var run = new GameRun())
			{
				run.Tap(Field(OpenSettings(run), "setPlayerNameButton"));
				run.Until("SetPlayerNameState");
				((KeyboardInput)Field(Window, "input")).Text = "Angler B";
				run.Tap(Field(Window, "confirm"));
				run.Frames(1);
				Assert.Equal("SetPlayerNameState", GameRun.StateName);
				Assert.Equal("Angler", Game.PlayerManager.Player.Profile.Name);
			}
		}

		[Fact]
		public void AChosenLanguageReloadsTheGameWithItsTranslations()
		{
			using (var run = new GameRun())
			{
				run.Tap(Field(OpenSettings(run), "languageButtonInjector"));
				run.Until("ChooseLanguageWindowState");
				Assert.Equal(new[] { "en", "de" }, Game.content.AllLanguages.Select(language => language.Code));
				LanguageElement german = ((ChooseLanguageWindow)Window).GetComponentsInChildren<LanguageElement>().First(e => e.Model.Code == "de");
				run.Tap(Field(german, "button"));
				run.Until("ReloadWindowState");
				run.Tap(Field(Window, "reloadButton"));
				run.Until("MainscreenWindowState", 60);
				Assert.Equal("de", Game.LockitManager.GetLanguage());
				Assert.Equal("Englisch", Game.LockitManager.GetLockit("language_en"));
			}
		}

		[Fact]
		public void AFinishedStoryQuestIsRewardedAndTheTutorShowsTheNextUntilTapped()
		{
			using (var run = new GameRun())
			{
				FisheryModel fishery = Game.FisheryManager.CurrentFisheryModel;
				Assert.Equal("sq_lake_1", fishery.CurrentStoryQuest.Id);
				long coins = Game.PlayerManager.Player.Resources.SoftCurrency.Amount;
				run.Frames(1);
				run.Tap(Field(Window, "forceFinishQuestButton"));
				run.Until("TutorWindowState");
				Assert.Equal("sq_lake_2", fishery.CurrentStoryQuest.Id);
				Assert.Equal(coins + 100, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
				run.Tap(Field(Window, "blendeButtonInjector"));
				run.Until("MainscreenWindowState");
			}
		}
	
		[Fact]
		public void CatchesCompleteTheStoryQuestAnAchievementAndACollectionWhoseRewardsAreClaimed()
		{
			using (var run = new GameRun())
			{
				long coins = Game.PlayerManager.Player.Resources.SoftCurrency.Amount;
				// A catch handed in to the server stand-in, as the fishing part hands in each catch; big ones, enough for both levels of the collection.
				object player = ((IDictionary)Field(Field(run.Server, "players"), "bySession")).Values.Cast<object>().First();
				foreach (string fish in new[] { "perch", "pike" })
					run.RunOnServer("Caught", player, new FishInstance { fishId = fish, stats = new CaughtFishStats { fishSizeId = "big" } });
				Assert.True(Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.IsCompleted);

				run.Tap(Field(Window, "questButtonInjector"));
				run.Until("TutorWindowState");
				Assert.Equal("sq_lake_2", Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.Id);
				run.Tap(Field(Window, "blendeButtonInjector"));
				run.Until("MainscreenWindowState");

				run.Tap(Field(Component(Field(Window, "questPanelInjector")), "gotoAchievementsButton"));
				run.Until("MyProfileState");
				var achievement = ((ProfileWindow)Window).GetComponentsInChildren<AchievementSlotElement>().Single();
				run.Tap(Field(achievement, "claimRewardsButtonInjector"));
				run.Frames(2, () => Game.PlayerManager.Player.Resources.SoftCurrency.Amount == coins + 200);
				Assert.Equal(coins + 200, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
				Assert.Equal(1, achievement.AchievementModel.CurrentLevel);

				run.Tap(Field(Window, "fishCollectionTabInjector"));
				run.Tap(Field(((ProfileWindow)Window).GetComponentsInChildren<CollectionRewardSlot>().Single(), "claimButton"));
				run.Frames(2, () => Game.PlayerManager.Player.Resources.SoftCurrency.Amount == coins + 300);
				Assert.Equal(coins + 300, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);

				// The last level is claimed once; the collection is then completed at that level, and its tab opens again.
				var slot = ((ProfileWindow)Window).GetComponentsInChildren<CollectionRewardSlot>().Single();
				run.Tap(Field(slot, "claimButton"));
				run.Frames(2, () => Game.PlayerManager.Player.Resources.SoftCurrency.Amount == coins + 400);
				run.Tap(Field(Window, "achievementTabInjector"));
				run.Tap(Field(Window, "fishCollectionTabInjector"));
				run.Tap(Field(slot, "claimButton"));
				run.Frames(1);
				Assert.Equal(coins + 400, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
				var collection = (FishCollectionModel)Field(slot, "model");
				Assert.Equal(ClaimableModelState.COMPLETED, collection.State);
				Assert.Equal(1, collection.CurrentLevel);
			}
		}

		[Fact]
		public void AStoryQuestDoneByAPlayedCatchIsClaimedFromTheQuestButtonWhenTheMainScreenComesBack()
		{
			using (var run = new GameRun())
			{
				// The catch hides the main screen, whose quest panel's animator lets its behaviours go, and its messages bring it back.
				FishingTests.Fish(run, 0.5f, "MinigameOutcomeState");
				run.Tap(Field(Window, "closeButton"));
				run.Until("FisheryUnlockedState");
				run.Tap(Field(Window, "closeButton"));
				run.Until("MainscreenWindowState", 8);
				Assert.True(Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.IsCompleted);
				run.Tap(Field(Window, "questButtonInjector"));
				run.Until("TutorWindowState");
				Assert.Equal("sq_lake_2", Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.Id);
			}
		}
	}
}
