using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Xunit;

namespace Game.Tests
{
	using static GameRun;

	public class ClansTests
	{
		// Raises a state's handler, as its window's event would.
		private static void Call(string name, params object[] arguments)
		{
			GameRun.Call(GameRun.State, name, arguments);
		}

		private static void Type(object input, string text)
		{
			((Dallato.KeyboardInput)Component(input)).Text = text;
		}

		[Fact]
		public void APlayerCreatesAClanChatsAndQuitsThenJoinsAnotherGetsTheLuresHeAskedForAndDonates()
		{
			using (var run = new GameRun())
			{
				run.Frames(1);
				run.Tap(Field(Window, "clanButton"));
				run.Until("ClanWindowState");
				run.Tap(((System.Collections.IDictionary)Field(Field(Window, "navigationBar"), "dataToButton"))[Assets.Code.View.Windows.ClanWindow.TabType.CreateClan]);
				object create = Component(Field(Window, "createClanPanel"));
				Type(Field(create, "nameInput"), "ab");
				Assert.Equal(Button.ButtonState.DISABLED, Field(Component(Field(create, "createButton")), "state"));
				Type(Field(create, "nameInput"), "Pikemen");
				run.Tap(Field(create, "createButton"));
				run.Until("ClanCreatedWindowState");
				Assert.Equal(900, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
				Call("GoBackToPreviousState");
				Call("OnSendChat", "Hello");
				run.Frames(2, () => Game.ClanWallManager.WallModel.Messages.OfType<ClanChatWallMessage>().Any());
				Assert.Equal("Hello", Game.ClanWallManager.WallModel.Messages.OfType<ClanChatWallMessage>().Single().Message);
				Call("OnClanLeaveButtonClicked");
				run.Tap(Field(Window, "yesButton"));
				run.Until("MainscreenWindowState");
				run.Frames(2, () => !Game.PlayerManager.Player.Profile.IsInClan); // the main screen comes back at once; the clan goes at the server's reply
				Assert.False(Game.PlayerManager.Player.Profile.IsInClan);

				run.Tap(Field(Window, "clanButton"));
				run.Until("ClanWindowState");
				Call("OnInfo", 1L, false);
				run.Until("ClanDetailWindowState");
				// A member's profile is the server's stand-in player's.
				var members = (Dallato.VirtualElementGroup)Field(Field(Window, "clanInfoPanel"), "playerVirtualGroup");
				run.Tap(members.CreatedElements.Select(e => members.GetGameObject(e).GetComponent<Assets.Code.View.Elements.ClanMemberDetailElement>()).First(e => Field(e, "model") != null));
				run.Until("ProfileState");
				Call("GoBackToPreviousState");
				run.Until("ClanDetailWindowState");
				run.Tap(Field(Field(Window, "clanInfoPanel"), "joinButton"));
				run.Until("ClanWindowState");
				Assert.Equal("Pike Hunters", Game.PlayerManager.Player.Profile.ClanName);
				run.Tap(Field(Field(Window, "wallPanel"), "requestDonationButton"));
				run.Until("SelectCardToRequestWindowState");
				LureModel worm = Game.PlayerManager.Player.Backpack.Lures.First(l => l.Id == "worm");
				Call("OnLureSelected", worm);
				run.Frames(6, () => worm.Amount == 2);
				Assert.Equal(2, worm.Amount);
				Call("OnDonateClicked", Game.ClanWallManager.WallModel.Messages.OfType<ClanCardRequestWallMessage>().First(m => m.Available));
				run.Until("ClanDonationSummaryWindowState");
				Assert.Equal(1, worm.Amount);
				Assert.Equal(1000, Game.PlayerManager.Player.Resources.SoftCurrency.Amount);
			}
		}

		[Fact]
		public void GooglePlayAndFacebookSignInsAreRefusedAndTheAccountStaysUnlinked()
		{
			using (var run = new GameRun())
			{
				Call("OnShowPlayerProfile");
				run.Until("MyProfileState");
				Call("ShowSettingsTab");
				run.Tap(Field(Component(Field(Window, "settingsPanelInjector")), "loginSocialButton"));
				Assert.False(Game.AccountManager.IsSocialLogged);
				Assert.False(Game.AccountManager.IsAccountLinked);
				Call("GoBackToPreviousState");
				Call("OnShowBiggestFishRanking");
				run.Until("RankWindowState");
				Call("OnConnectToFacebookClicked");
				run.Frames(1);
				Assert.False(Game.FacebookManager.IsLoggedIn);
				Assert.Equal("RankWindowState", GameRun.StateName);
			}
		}
	}
}
