using System.Linq;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Dallato;
using Xunit;

namespace Game.Tests
{
	using static GameRun;

	public class ShopTests
	{
		private static ResourcesModel Resources
		{
			get { return Game.PlayerManager.Player.Resources; }
		}

		private static IShopItem Item(string id)
		{
			return Game.ShopManager.ShopCategories.SelectMany(category => category.ShopItems).First(item => item.Id == id);
		}

		// Taps the item in the shop window and the pay button of its preview; once bought, the window claims its reward.
		private static void Buy(GameRun run, string id, string stateOnTheWay = null)
		{
			object window = Field(GameRun.State, "window");
			run.Tap(((VirtualElementGroup)Field(window, "virtualElements")).elements.First(element => ((IShopItem)element.Data).Id == id).gameObject);
			run.Tap(Field(Field(Field(window, "preview"), "slot"), "payButton"));
			if (stateOnTheWay != null) run.Until(stateOnTheWay);
			if (stateOnTheWay == "BuyHardCurrencyState") return;
			if (stateOnTheWay != null) run.Tap(Field(Field(GameRun.State, "window"), "priceButtonInjector"));
			run.Until("ShopWindowState");
			run.Frames(5, () => !(bool)Field(GameRun.State, "isDuringAnimation"));
		}

		[Fact]
		public void AnItemIsBoughtWithItsPriceOrItsAlternativeOneAndOneTooDearLeadsToTheHardCurrencyOffer()
		{
			using (var run = new GameRun())
			{
				run.Frames(0.5);
				run.Tap(Field(Field(GameRun.State, "window"), "shopButtonInjector"));
				run.Until("ShopWindowState");
				Buy(run, "shop_gems");
				Assert.Equal(900, Resources.SoftCurrency.Amount);
				Assert.Equal(55, Resources.HardCurrency.Amount);

				Buy(run, "shop_coins_dear", "BuyWithAlternativePriceState");
				Assert.Equal(1000, Resources.SoftCurrency.Amount);
				Assert.Equal(45, Resources.HardCurrency.Amount);

				Buy(run, "shop_coins", "BuyHardCurrencyState");
				Assert.Equal(45, Resources.HardCurrency.Amount);
			}
		}

		[Fact]
		public void AnInAppPackAndAnOfferPackReachTheBillingAndAreDeclinedWithNothingChanged()
		{
			using (var run = new GameRun())
			{
				var started = new System.Collections.Generic.List<string>();
				Game.PaymentManager.purchaseInitialized += purchase => started.Add(purchase.Name);
				bool declined = false;
				Game.PaymentManager.BuyItem(Game.ShopManager.InAppPurchaseCategory.ShopItems.First().Id, () => { }, () => declined = true);
				run.Frames(5, () => declined);
				Assert.True(declined);

				run.Tap(Field(Field(GameRun.State, "window"), "offerPackButton"));
				run.Until("OfferPackPopupState");
				run.Tap(Field(Field(Field(GameRun.State, "window"), "slot"), "payButton"));
				run.Frames(2);

				Assert.Equal(new[] { "iap_gems", "iap_offer" }, started);
				Assert.Equal("OfferPackPopupState", GameRun.StateName);
				Assert.Equal(1000, Resources.SoftCurrency.Amount);
				Assert.Equal(50, Resources.HardCurrency.Amount);
				Assert.NotNull(Game.OfferPackManager.BestOfferPack);
			}
		}

		[Fact]
		public void NoAdIsOfferedAndAGiftCodeAndTheRatingAreRewarded()
		{
			using (var run = new GameRun())
			{
				Assert.False(Game.ShopManager.ShopCategories.SelectMany(category => category.ShopItems).OfType<RewardedAdShopItemModel>().Single().Ad.IsAvailable);

				GiftCodeManager.QueueGiftCode("reward_gems");
				run.Until("GiftCodeWindowState");
				run.Tap(Field(Field(GameRun.State, "window"), "buttonInjector"));
				run.Until("MainscreenWindowState");
				Assert.Equal(55, Resources.HardCurrency.Amount);

				// The server's message asking for a rating, as it comes after some catches.
				Call(Game.ConnectionManager, "OnResponse", null, 0, new Assets.Code.Model.Proto.RateUsMessage());
				run.Until("RateUsState");
				run.Tap(Field(Field(GameRun.State, "window"), "fiveStarButton"));
				run.Until("ThanksForRateState");
				// A second back press while the reward is claimed neither claims it again nor closes the main screen.
				Game.GameStateMachine.OnNativeBackButtonClicked();
				Game.GameStateMachine.OnNativeBackButtonClicked();
				run.Until("MainscreenWindowState");
				run.Frames(1);
				Assert.Equal("MainscreenWindowState", StateName);
				Assert.Equal(60, Resources.HardCurrency.Amount);
			}
		}
	}
}
