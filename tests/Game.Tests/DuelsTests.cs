using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Duels;
using Xunit;

namespace Game.Tests
{
	using static GameRun;

	public class DuelsTests
	{
		[Fact]
		public void ADuelIsSearchedCancelledFoundAndGivenUp()
		{
			using (var run = new GameRun())
			{
				run.Frames(1);
				run.Tap(Field(Window, "duelButton"));
				run.Until("SearchForOpponentState");
				int staleCalls = 0; // a search left before its duel starts: what waited on it must not wait on the next duel
				Game.DuelsManager.OnDuelStarted(() => staleCalls++);
				Game.DuelsManager.OnFishSelected(fish => staleCalls++);
				run.Tap(Field(Window, "cancelButton"));
				run.Until("MainscreenWindowState");

				run.Tap(Field(Window, "duelButton"));
				run.Until("SearchForOpponentState");
				run.Frames(5, () => Game.DuelsManager.InitModel != null);
				run.Frames(1);
				run.Tap(Field(Window, "clickBlende"));
				run.Until("ContestChooseFishState");
				Assert.Equal(2, Game.DuelsManager.InitModel.Fish.Count);
				Call(Window, "OnCardClicked", Component(((object[])Field(Window, "cardInjectors"))[1]));
				run.Frames(2, () => Game.DuelsManager.Model != null);
				run.Until("ContestMainscreenState");
				Assert.Equal(2, Game.DuelsManager.Model.Fish.Count);
				Assert.Equal(0, staleCalls);

				run.Tap(Field(Window, "leaveButton"));
				run.Until("ContestWinLoseState");
				Assert.Equal(DuelWinningStatus.OPPONENT_WINING, Game.DuelsManager.Model.Result);
			}
		}

		[Fact]
		public void TheChampionshipShowsTheOpponentsRankingAndItsRewards()
		{
			using (var run = new GameRun())
			{
				run.Frames(1);
				run.Tap(Field(Component(Field(Window, "statusBarElementInjector")), "championship"));
				run.Until("TutorWindowState"); // the championship's introduction, over its window at the first visit
				run.Tap(Field(Window, "blendeButtonInjector"));
				run.Until("ChampionshipWindowState");
				var championship = Game.ChampionshipManager.CurrentChampionship;
				Assert.NotEmpty(championship.Ranking);
				Assert.Equal(championship.Ranking.Count + 1, championship.MyRankingEntry.Place);
				Assert.DoesNotContain(championship.Ranking, entry => entry.IsMe);

				run.Tap(Field(Window, "showRewardsButtonInjector"));
				run.Until("ChampionshipRewardsWindowState");
			}
		}

		[Fact]
		public void TheRankingTabsShowThePlayersAndALeagueItsInfo()
		{
			using (var run = new GameRun())
			{
				run.Frames(1);
				run.Tap(Field(Component(Field(Window, "statusBarElementInjector")), "biggestFishRanking"));
				run.Until("RankWindowState");
				run.Tap(Field(Window, "duelRadioButton"));
				run.Frames(2, () => Field(GameRun.State, "duelRankingModel") != null);
				var duels = (DuelRankingModel)Field(GameRun.State, "duelRankingModel");
				Assert.Equal(6, duels.GlobalRanking.Count);
				Assert.Equal(duels.GlobalRanking.Single(entry => entry.Player.Id == Game.PlayerManager.Player.Profile.Id).Place, duels.PlayerRankingEntry.Place);
				run.Tap(((System.Array)Field(Field(Window, "duelModelRadioButtons"), "injectors")).GetValue(1));
				run.Frames(2, () => duels.CountryRanking.Count > 0);
				Assert.NotEmpty(duels.CountryRanking);

				run.Tap(Field(Window, "friendsRadioButton"));
				run.Frames(2, () => Field(GameRun.State, "friendsRankingModel") != null);
				var friends = (FriendsRankingModel)Field(GameRun.State, "friendsRankingModel");
				Assert.Equal(Game.PlayerManager.Player.Profile.Id, friends.FriendsRanking.Single().Player.Id);

				Call(GameRun.State, "OnLeagueTaped", new object[] { null });
				run.Until("RankInfoWindowState");
			}
		}
	}
}
