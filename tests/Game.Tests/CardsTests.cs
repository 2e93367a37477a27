using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.View.Elements;
using Assets.Code.View.Panels;
using Dallato;
using Xunit;

namespace Game.Tests
{
	using static GameRun;

	// Lure cards, the gear and boosters, driven through the game's managers against the server stand-in.
	public class CardsTests
	{
		private static BackpackModel Backpack
		{
			get { return GameRun.Game.PlayerManager.Player.Backpack; }
		}

		// The elements that the list of a panel makes (not the objects of its own that it shows beside them).
		private static IEnumerable<T> Created<T>(object panel)
		{
			var group = (VirtualElementGroup)Field(panel, "virtualGroup");
			return group.CreatedElements.Where(element => !element.UseOriginalObject).Select(element => group.GetGameObject(element).GetComponent<T>());
		}

		// Runs a request of the game that ends in one of two callbacks; true when it ended well.
		private static bool Request(GameRun run, System.Action<System.Action, System.Action> request)
		{
			bool? result = null;
			request(() => result = true, () => result = false);
			run.Frames(5, () => result != null);
			Assert.NotNull(result);
			return result.Value;
		}

		// Whether the part that a field of the target holds is on screen.
		private static bool Shows(object target, string part)
		{
			return ((UnityEngine.Component)Field(target, part)).gameObject.activeInHierarchy;
		}

		[Fact]
		public void LureCardIsFusedOnlyFromEnoughCardsItsExperiencePassingALevelAndSoldPastItsLastLevel()
		{
			using (var run = new GameRun())
			{
				LureModel worm = Backpack.GetLure("worm");
				Assert.True(Request(run, (ok, fail) => GameRun.Game.LureManager.AddLure("worm", 1, ok, fail)));
				Assert.False(Request(run, (ok, fail) => GameRun.Game.LureManager.UpgradeLure(worm, ok, fail)));
				Assert.True(Request(run, (ok, fail) => GameRun.Game.LureManager.AddLure("worm", 2, ok, fail)));
				Assert.True(Request(run, (ok, fail) => GameRun.Game.LureManager.UpgradeLure(worm, ok, fail)));
				Assert.Equal(2, worm.Level);
				Assert.Equal(1, worm.Amount);
				// The fusion's experience passes level 2: the level's window shows and claims the level's reward.
				run.Until("LevelUpAnimationState");

				LureModel spoon = Backpack.GetLure("spoon");
				Assert.True(Request(run, (ok, fail) => GameRun.Game.LureManager.AddLure("spoon", 3, ok, fail)));
				Assert.True(spoon.IsSellable);
				int coins = GameRun.Game.PlayerManager.Player.Resources.SoftCurrency.Amount;
				Assert.True(Request(run, (ok, fail) => GameRun.Game.LureManager.SellLure(spoon, true, ok, fail)));
				Assert.Equal(1, spoon.Amount);
				Assert.Equal(coins + 2 * spoon.SellPrice.Price, GameRun.Game.PlayerManager.Player.Resources.SoftCurrency.Amount);

				Assert.True(Request(run, (ok, fail) => GameRun.Game.LureManager.EquipLure("spoon", true, ok, fail)));
				Assert.Same(spoon, GameRun.Game.PlayerManager.Player.Equipment.LureModel);
			}
		}

		[Fact]
		public void GearIsUpgradedToPremiumItsShuffledPerkConfirmedAndItLevelsUpAfterCatches()
		{
			using (var run = new GameRun())
			{
				GearModel gear = GameRun.Game.PlayerManager.Player.Equipment.GearModel;
				Assert.True(Request(run, (ok, fail) => GameRun.Game.GearManager.UpgradeGearToPremium(gear.Id, ok)) && gear.IsPremium);

				run.Tap(Field(Field(GameRun.State, "window"), "equipmentButtonInjector"));
				run.Until("GearState");
				GearPerkSlotModel slot = gear.PerkSlots[0];
				Assert.Equal(GearPerkSlotState.EMPTY, slot.State);
				// The slot's roll button opens the perk shuffle popup (a slot locked by level offers none); its free shuffle rolls the lottery,
				// then a shuffled perk is chosen and confirmed, by buttons that show only once a perk is drawn.
				List<GearWindowPerkSlotElement> slots = Created<GearWindowPerkSlotElement>(Field(Field(GameRun.State, "window"), "perkPanel")).ToList();
				Assert.Equal(GearPerkSlotState.LOCKED_LEVEL, gear.PerkSlots[1].State);
				Assert.False(Shows(slots.First(element => element.Model == gear.PerkSlots[1]), "rollButton"));
				Assert.True(Shows(slots.First(element => element.Model == slot), "rollButton"));
				run.Tap(Field(slots.First(element => element.Model == slot), "rollButton"));
				run.Until("GearWindowConfirmPopupState");
				object popup = Field(GameRun.State, "window");
				Assert.False(Shows(popup, "oldPerkButton") || Shows(popup, "newPerkButton"));
				object shuffleButton = ((IList)Field(Field(popup, "shuffleButtons"), "shuffleButtons"))[0];
				run.Tap(Field(shuffleButton.GetType().GetProperty("Component").GetValue(shuffleButton), "freeShuffleButton"));
				run.Frames(3);
				List<ShuffledGearPerkSlotElement> shuffled = Created<ShuffledGearPerkSlotElement>(Field(popup, "multiplePerkPanel")).ToList();
				Assert.Equal(slot.Shuffles[0].Amount, shuffled.Count);
				run.Tap(shuffled[0]);
				run.Frames(2);
				Assert.True(Shows(popup, "oldPerkButton") && Shows(popup, "newPerkButton"));
				run.Tap(Field(popup, "newPerkButton"));
				run.Until("GearState");
				run.Frames(2, () => slot.State == GearPerkSlotState.FULL); // the popup goes back at once; the slot fills at the server's reply
				Assert.Equal(GearPerkSlotState.FULL, slot.State);
				Assert.Same(shuffled[0].Model.PerkModel, slot.PerkModel.PerkModel);
				// The panel of drawn perks with no listener: once a chosen perk's hide animation is over, input is unlocked all the same.
				var panel = new UnityEngine.GameObject("perks", typeof(Widget)).AddComponent<SelectMultiplePerkPanel>();
				panel.Setup(shuffled.ConvertAll(element => element.Model));
				run.Tap(Created<ShuffledGearPerkSlotElement>(panel).First());
				run.Frames(2);
				Assert.Equal(0, (int)Field(Root.GetInstance(), "inputBlocks"));

				run.Catch(15);
				run.Catch(15);
				GameRun.Game.ConnectionManager.SendRefreshRequest();
				run.Frames(5, () => gear.CurrentUpgradeIndex == 1);
				Assert.Equal(60, gear.ProfficencyPoints);
				Assert.Equal(GearPerkSlotState.EMPTY, gear.PerkSlots[1].State);
				GameRun.Game.GameStateMachine.BackToMainscreen(true);
				run.Until("GearLevelUpAnimationWindowState");
			}
		}

		[Fact]
		public void GearPerkPopupLeftBeforeADrawByItsCloseButtonGoesBackToTheGearWindowWhoseRollButtonOpensItAgain()
		{
			using (var run = new GameRun())
			{
				GearPerkSlotModel slot = GameRun.Game.PlayerManager.Player.Equipment.GearModel.PerkSlots[0];
				run.Tap(Field(Field(GameRun.State, "window"), "equipmentButtonInjector"));
				run.Until("GearState");
				System.Func<GearWindowPerkSlotElement> element = () => Created<GearWindowPerkSlotElement>(Field(Field(GameRun.State, "window"), "perkPanel")).First(created => created.Model == slot);
				run.Tap(Field(element(), "rollButton"));
				run.Until("GearWindowConfirmPopupState");
				// Before any draw, the popup's close button leaves it; the gear window, resumed, unlocks its perk panel.
				run.Tap(Field(Field(GameRun.State, "window"), "closeButton"));
				run.Until("GearState");
				Assert.False((bool)Field(element(), "locked"));
				Assert.Equal(GearPerkSlotState.EMPTY, slot.State);
				run.Tap(Field(element(), "rollButton"));
				run.Until("GearWindowConfirmPopupState");
			}
		}

		// The free booster claimed and its cards shown up to the summary, then its timed booster landed in its slot on the main screen.
		private static TimedBoosterModel FreeBoosterOpened(GameRun run)
		{
			ClaimableRewardModel reward = null;
			GameRun.Game.FreeRewardManager.ClaimFreeBooster(claimed => reward = claimed);
			run.Frames(5, () => reward != null);
			Assert.Equal(0, GameRun.Game.FreeRewardManager.FreeBooster.Amount);
			Assert.NotEmpty(reward.Boosters[0].Lures);
			GameRun.Game.RewardManager.ShowAndClaim(reward);
			run.Until("BoosterCardsState");
			// The booster opens (its model loads and explodes) and its cards follow each other by taps up to the summary: a single
			// card is faced up, then hidden, and of a draft's cards one is chosen.
			object window = Window;
			List<ClaimableRewardItemModel> items = ((ClaimableRewardPartModel)Field(GameRun.State, "stateModel")).AllItems;
			run.Frames(2, () => Field(window, "activeBoosterCards") != null);
			var shown = new List<ClaimableRewardItemModel>();
			for (int tap = 0; tap < 3 * items.Count && !(bool)Field(window, "wasSummaryShown"); tap++)
			{
				var cards = (ActiveBoosterCards)Field(window, "activeBoosterCards");
				Assert.NotNull(cards);
				shown.AddRange(cards.ActiveCards.Select(card => card.Model).Except(shown));
				run.Tap(cards is DraftActiveBoosterCards ? Field(cards.ActiveCards[0], "cardButtonInjector") : Field(window, "blendeButton"));
			}
			Assert.True((bool)Field(window, "wasSummaryShown"));
			Assert.Equal(items.Count, shown.Count);
			Assert.Empty(items.Except(shown));

			TimedBoosterModel timed = GameRun.Game.PlayerManager.Player.TimedBoosters.Boosters[0];
			Assert.Equal(reward.TimedBooster, timed.Content);
			// Back on the main screen, the timed booster flies to its slot, which shows it once it lands.
			Assert.True(timed.WaitingForReceiveAnimation);
			run.Tap(Field(window, "closeButton"));
			run.Until("MainscreenWindowState");
			run.Frames(2, () => !timed.WaitingForReceiveAnimation);
			Assert.False(timed.WaitingForReceiveAnimation);
			return timed;
		}

		[Fact]
		public void FreeBoosterShowsItsCardsItsTimedBoosterOpensAndABoughtBuffIsEquipped()
		{
			using (var run = new GameRun())
			{
				TimedBoosterModel timed = FreeBoosterOpened(run);
				int gems = GameRun.Game.PlayerManager.Player.Resources.HardCurrency.Amount;
				GameRun.Game.DuelsManager.OpenTimedBooster(timed.Index);
				run.Frames(timed.Content.UnlockTime + 0.5);
				Assert.True(timed.CanBeClaimed);
				ClaimableRewardModel opened = null;
				GameRun.Game.DuelsManager.ClaimTimeBooster(timed.Index, claimed => opened = claimed);
				run.Frames(5, () => opened != null);
				Assert.NotEmpty(opened.Boosters[0].Lures);
				Assert.True(timed.IsNull);
				Assert.Equal(gems, GameRun.Game.PlayerManager.Player.Resources.HardCurrency.Amount);

				BuffModel buff = Backpack.GetDefaultBuffForType(BuffType.DAMAGE);
				Assert.False(Request(run, (ok, fail) => GameRun.Game.BuffManager.EquipBuff(buff, ok, fail)));
				// Bought in the shop window: the buff's slot, its pay button, then the preview closed, which claims the buff.
				GameRun.Game.GameStateMachine.BackToMainscreen(true);
				run.Until("MainscreenWindowState");
				run.Tap(Field(Field(GameRun.State, "window"), "shopButtonInjector"));
				run.Until("ShopWindowState");
				object shop = Field(GameRun.State, "window");
				run.Tap(((VirtualElementGroup)Field(shop, "virtualElements")).elements.First(element => element.Data == GameRun.Game.ShopManager.BuffCategory.ShopItems.First()).gameObject);
				run.Tap(Field(Field(Field(shop, "preview"), "slot"), "payButton"));
				run.Frames(1);
				run.Tap(Field(Field(shop, "preview"), "background"));
				run.Frames(5, () => buff.Amount == 3);
				Assert.Equal(3, buff.Amount);
				Assert.True(Request(run, (ok, fail) => GameRun.Game.BuffManager.EquipBuff(buff, ok, fail)));
				Assert.Same(buff, GameRun.Game.PlayerManager.Player.Equipment.GetBuffForType(BuffType.DAMAGE));
				Assert.True(Request(run, (ok, fail) => GameRun.Game.BuffManager.UnequipBuff(buff, ok, fail)));
				Assert.False(GameRun.Game.PlayerManager.Player.Equipment.HasBuffForType(BuffType.DAMAGE));
			}
		}

		[Fact]
		public void TimedBoosterOpenedAtOnceByItsInfoWindowsPriceShowsItsCardsAndIsPaidOnce()
		{
			using (var run = new GameRun())
			{
				TimedBoosterModel timed = FreeBoosterOpened(run);
				int gems = GameRun.Game.PlayerManager.Player.Resources.HardCurrency.Amount, price = timed.PriceToInstantOpen.Price;
				// The slot's tap shows its info window; its price button closes it and opens the booster.
				object slot = Component(((IList)Field(Window, "timedBoosters"))[timed.Index]);
				run.Tap(Field(slot, "mainButton"));
				object info = Field(slot, "infoWindow");
				Assert.Equal("Shown", Field(info, "state").ToString());
				run.Tap(Field(info, "buyButton"));
				run.Until("BoosterCardsState");
				Assert.NotEmpty(((ClaimableRewardPartModel)Field(GameRun.State, "stateModel")).AllItems);
				Assert.NotEqual("Shown", Field(info, "state").ToString());
				Assert.True(timed.IsNull);
				Assert.Equal(BattleBoosterSlotStateSwitch.State.BASIC, ((BattleBoosterSlotStateSwitch)Field(slot, "stateSwitch")).Current);
				Assert.Equal(gems - price, GameRun.Game.PlayerManager.Player.Resources.HardCurrency.Amount);
			}
		}
	}
}
