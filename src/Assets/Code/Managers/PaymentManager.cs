/*
 * Runs the game's in-app purchase flow. Once the player profile arrives, it starts the platform
 * purchase layer. Before each store purchase, it asks the server to open a transaction. It
 * forwards store receipts to the server for verification. It then turns the server's completion
 * message into consumed items, reward events and the caller's success or failure callbacks.
 * Pending callbacks are kept per item id in buyItemCallbacks, and input stays blocked from BuyItem
 * until SignalItemBought or SignalBuyItemFailed releases it. Completion messages that arrive
 * before the store layer is ready are cached and replayed once it initializes.
 */
namespace Assets.Code.Managers
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using UnityEngine;
	using Dallato;
	using Model;
	using Model.ClaimableRewards;
	using Model.Content.Price;
	using Model.Messages;
	using Model.Proto;
	using Model.Reward;
	using Model.Content.Shop;
	using Network;
	using Utils;
	using Purchasing;
	using UnityEngine.Purchasing;
	using InAppPurchase;
	using InAppPurchase.Enums;
	using InAppPurchase.Models;
	using InAppPurchase.Unity;
	using Logging = Utils.Logging.Log;
	
	public class PaymentManager : AbstractGameManager
	{			
		private const string TAG = "PaymentManager";
		/// <summary>
		/// Created in Awake; every store call goes through it, and IsInitialized and GetItem check
		/// it for null before use.
		/// </summary>
		private InAppPurchaseManager inAppPurchaseManager;
				
		/// <summary>
		/// Success and failure callbacks of purchases in flight, keyed by item id; an entry lives
		/// from BuyItem until the purchase resolves, so at most one purchase per item id runs at a
		/// time.
		/// </summary>
		private Dictionary<string, RequestCallbacks> buyItemCallbacks;
		/// <summary>
		/// Packs of the current store keyed by item id, filled by SetupInAppPurchasePacks once the
		/// store layer has initialized; while empty, GetPrice returns null and GetInAppPurchasePack
		/// throws KeyNotFoundException.
		/// </summary>
		private Dictionary<string, InAppPurchaseContentItemModel> inAppPurchasePacks;		

		/// <summary>
		/// Product list taken from the profile reply and handed to the custom purchasing module
		/// when the store layer is initialized.
		/// </summary>
		private List<FacebookStoreProductInfo> facebookStoreProducts;	

		/// <summary>
		/// Set by InitData and consumed by Update, so store initialization starts once per profile
		/// delivery.
		/// </summary>
		private bool shallInitialize;		

		/// <summary>
		/// Raised for packs flagged as currency, named by the pack's translation id; rewardReceived
		/// below is raised for all other packs.
		/// </summary>
		public OrderedDelegate<InAppPurchaseRewardModel> inAppPurchaseRewardReceived = new OrderedDelegate<InAppPurchaseRewardModel>();
		public OrderedDelegate<ClaimableRewardModel> rewardReceived = new OrderedDelegate<ClaimableRewardModel>();

		/// <summary>
		/// Completion messages received while the store layer was not yet initialized; replayed in
		/// arrival order by OnInAppPurchaseManagerInitialized.
		/// </summary>
		List<InAppPurchaseCompletedMessage> cachedServerPurchaseCompletedMessages = new List<InAppPurchaseCompletedMessage>();

		//////////////////////////////////////////////////////////////////////////////////
		#region Public
		//////////////////////////////////////////////////////////////////////////////////
	
		public InAppPurchase.Enums.Store Store
		{
			get { return this.inAppPurchaseManager.Store; }
		}	
	
		public event Action initialized;
		public event Action<PurchaseDataModel> purchaseInitialized;
		public event Action<PurchaseDataModel> purchaseCompleted;

		public InAppPurchaseContentItemModel GetPrice(string id)
		{
			InAppPurchaseContentItemModel price = null;
			// TryGetValue leaves price null for an unknown id, so callers get null instead of an
			// exception.
			this.inAppPurchasePacks.TryGetValue(id, out price);
			return price;
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();

			// Resets all per-game state so a restarted game waits for a fresh profile before
			// initializing the store again.
			this.shallInitialize = false;

			this.cachedServerPurchaseCompletedMessages = new List<InAppPurchaseCompletedMessage>();

			this.buyItemCallbacks = new Dictionary<string, RequestCallbacks>();
			this.inAppPurchasePacks = new Dictionary<string, InAppPurchaseContentItemModel>();

			// The profile reply supplies facebookStoreProducts, which store initialization needs,
			// so the store cannot start before it arrives.
			this.Game.PlayerManager.initData += InitData;

			ResponseListener<InAppPurchaseCompletedMessage>.ResponseAfterPlayerInit (OnInAppPurchaseCompletedMessage, this.Game.PlayerManager, this.Game.ConnectionManager);
			ResponseListener<PurchaseWaitingForClaimReply>.ResponseAfterPlayerInit (OnPurchaseWaitingForClaimReply, this.Game.PlayerManager, this.Game.ConnectionManager);
		}

		public override void OnGameStopped()
		{
			// Dropping subscribers here keeps listeners from a stopped game from being called by a
			// later one.
			this.initialized = null;
			this.inAppPurchaseRewardReceived.Clear ();

			this.purchaseInitialized = null;
			this.purchaseCompleted = null;

			base.OnGameStopped();
		}	
	
		//////////////////////////////////////////////////////////////////////////////////
		#endregion
		//////////////////////////////////////////////////////////////////////////////////	
	
		private void InitData(MyProfileReply myProfileReply) {
			// Only records the products and sets a flag; the actual initialization is done by
			// Update, so it runs in the component's update loop rather than inside the profile
			// callback.
			this.facebookStoreProducts = myProfileReply.facebookStoreProducts;
			this.shallInitialize = true;
		}
	
		private void Update()
		{		
			if(this.shallInitialize){
				// Cleared before the call so a single InitData starts initialization only once.
				this.shallInitialize = false;
				// Registers only ids of packs for the current store whose id does not contain
				// "unused"; both the custom module carrying the profile's products and Unity's
				// standard module are passed in.
				this.inAppPurchaseManager.InitializeWithItemIds(Content.InAppPurchases.Where(i => i.Store == inAppPurchaseManager.Store && !i.Id.Contains ("unused")).Select(i => i.Id), new BRARIMEXPurchasingModule{products = this.facebookStoreProducts}, StandardPurchasingModule.Instance());
			}
		}
		/// <summary>
		/// Buys the item.
		/// </summary>
		/// <param name="price">Price.</param>
		public void BuyItem(InAppPriceModel price, Action onOk, Action onFail)
		{
			this.BuyItem(price.Id, onOk, onFail);
		}
		public void BuyItem(string itemId, Action onOk, Action onFail)
		{
			// When the store layer is not ready, onFail runs at once and input is never blocked.
			if(this.IsInitialized)
			{
				// A second request for an item already in flight is ignored: neither of its
				// callbacks is called and the first request's callbacks stay registered.
				if(this.buyItemCallbacks.ContainsKey(itemId))
				{
					//already in progress
					return;
				}

				// Input stays blocked until SignalItemBought or SignalBuyItemFailed runs for this
				// item id.
				Root.GetInstance().BlockInput();

				this.buyItemCallbacks[itemId] = new RequestCallbacks(onOk, onFail);
				this.SendInAppPurchaseInitRequest(itemId);
			}
			else
			{
				Logging.Error(this.gameObject, TAG, "InAppPurchaseManager not initialized");
				onFail();
			}
		}				
	
		/// <summary>
		/// Gets a value indicating whether this instance is initialized.
		/// </summary>
		public bool IsInitialized
		{
			get
			{
				// False before Awake has created the manager and until the store layer reports
				// itself initialized.
				return this.inAppPurchaseManager != null && this.inAppPurchaseManager.IsInitialized;
			}
		}	
	
		/// <summary>
		/// Gets the available in-app purchase packs.
		/// </summary>
		public ICollection<InAppPurchaseContentItemModel> InAppPurchasePacks
		{
			get
			{
				return this.inAppPurchasePacks.Values;
			}
		}
	
		public InAppPurchaseContentItemModel GetInAppPurchasePack(string inAppPurchasePackId)
		{
			return this.inAppPurchasePacks[inAppPurchasePackId];
		}
		
		//////////////////////////////////////////////////////////////////////////////////
		#region InAppPurchaseManager
		//////////////////////////////////////////////////////////////////////////////////
	
		/// <summary>
		/// Awake this instance.
		/// </summary>
		private void Awake()
		{
			// Create instance
			this.inAppPurchaseManager = UnityInAppPurchaseManagerFactory.CreateInAppPurchaseManager(this.gameObject, Config.GooglePlayPublicKey);
			
			// Register for events
			this.inAppPurchaseManager.initialized += this.OnInAppPurchaseManagerInitialized;
			this.inAppPurchaseManager.initializationFailed += this.OnInAppPurchaseManagerInitializationFailed;			
			this.inAppPurchaseManager.itemBought += this.OnInAppPurchaseManagerItemBought;
			this.inAppPurchaseManager.buyItemFailed += this.OnInAppPurchaseManagerBuyItemFailed;
		}

		/// <summary>
		/// Raises the in-app purchase manager initialized event.
		/// </summary>
		private void OnInAppPurchaseManagerInitialized()
		{
			Logging.Info(this.gameObject, TAG, "InAppPurchaseManager initialized");
		
			// Packs are built before the initialized event and before replaying cached messages,
			// because completion handling looks up pack translation ids in inAppPurchasePacks.
			this.SetupInAppPurchasePacks();
			this.SignalInitialized();	
	
			if(this.cachedServerPurchaseCompletedMessages.Count > 0)
			{
				Logging.Info(this.gameObject, TAG, "InAppPurchaseManager processing cached completed messages: " + this.cachedServerPurchaseCompletedMessages.Count);
	
				foreach(InAppPurchaseCompletedMessage cachedServerPurchaseCompletedMessage in this.cachedServerPurchaseCompletedMessages)
				{
					this.OnInAppPurchaseCompletedMessage(cachedServerPurchaseCompletedMessage);
				}
			}
			
			// Replaced after the replay so the same cached messages are never processed twice.
			this.cachedServerPurchaseCompletedMessages = new List<InAppPurchaseCompletedMessage>();
		}
		
		/// <summary>
		/// Setups the in-app purchase packs.
		/// </summary>
		private void SetupInAppPurchasePacks()
		{		
			// Add IAP packs
			foreach(InAppPurchaseShopItemContentModel inAppPurchaseShopItemContentModel in Content.InAppPurchases)
			{
				// Packs of other stores are skipped; each remaining one is paired with the store
				// layer's Item for the same id, which also supplies the price and currency used in
				// requests.
				if(inAppPurchaseShopItemContentModel.Store != this.inAppPurchaseManager.Store)
				{
					continue;
				}
				
				this.inAppPurchasePacks[inAppPurchaseShopItemContentModel.Id] = new InAppPurchaseContentItemModel(
					inAppPurchaseShopItemContentModel, 
					this.GetItem(inAppPurchaseShopItemContentModel.Id)
				);
			}
		}
		
		/// <summary>
		/// Signals completion.
		/// </summary>
		private void SignalInitialized()
		{
			if(this.initialized != null)
			{
				this.initialized();
				
				// Called only once
				this.initialized = null;
			}
		}
		
		/// <summary>
		/// Raises the in-app purchase manager initialization failed event.
		/// </summary>
		private void OnInAppPurchaseManagerInitializationFailed(InAppPurchase.Enums.InitializationFailureReason initializationFailureReason)
		{	
			var message = "InAppPurchaseManager initialization failed, reason: " + initializationFailureReason;
	
			// A lack of products is logged as a warning and every other reason as an error; no
			// caller callback is involved, since initialization has none.
			if(initializationFailureReason == InAppPurchase.Enums.InitializationFailureReason.NO_PRODUCTS_AVAILABLE)
			{
				Logging.Warning(this.gameObject, TAG, message);
			}
			else
			{
				Logging.Error(this.gameObject, TAG, message);
			}
		}
		
		/// <summary>
		/// Raises the in-app purchase manager item bought event.
		/// </summary>
		/// <param name="purchasedItem">Purchased item.</param>
		private void OnInAppPurchaseManagerItemBought(Purchase purchasedItem)
		{
			// The purchase's Payload is sent as the receipt, together with its store transaction
			// id.
			this.SendInAppPurchaseVerifyReceiptRequest(purchasedItem.ItemId, purchasedItem.TransactionId, purchasedItem.Payload);
		}
		
		/// <summary>
		/// Raises the in-app purchase manager buy item failed event.
		/// </summary>
		/// <param name="item">Item.</param>
		/// <param name="purchaseFailureReason">Purchase failure reason.</param>
		private void OnInAppPurchaseManagerBuyItemFailed(Item item, InAppPurchase.Enums.PurchaseFailureReason purchaseFailureReason)
		{
			var message = "InAppPurchaseManager.BuyItem failed, reason: " + purchaseFailureReason;
	
			// User cancellation and unknown reasons are logged only as warnings; in every case the
			// pending onFail runs and input is unlocked.
			if(purchaseFailureReason == InAppPurchase.Enums.PurchaseFailureReason.USER_CANCELLED || purchaseFailureReason == InAppPurchase.Enums.PurchaseFailureReason.UNKNOWN)
			{
				Logging.Warning(this.gameObject, TAG, message);
			}
			else
			{
				Logging.Error(this.gameObject, TAG, message);
			}
			
			this.SignalBuyItemFailed(item.Id);
		}

		//////////////////////////////////////////////////////////////////////////////////
		#endregion
		//////////////////////////////////////////////////////////////////////////////////
	
		//////////////////////////////////////////////////////////////////////////////////
		#region InAppPurchaseInit
		//////////////////////////////////////////////////////////////////////////////////
	
		/// <summary>
		/// Sends the in-app purchase init request to server.
		/// </summary>
		/// <param name="itemId">Item identifier.</param>
		private void SendInAppPurchaseInitRequest(string itemId)
		{
			// The throbber shown here is hidden again in OnInAppPurchaseInitReply.
			this.Game.WindowManager.ShowThrobber(true);
			
			// The server must accept the purchase before the store is asked to charge, and its
			// reply carries the transaction id used as store payload. The price is sent in
			// hundredths, so 2.50 becomes 250, and the uint cast drops any remainder.
			this.Game.ConnectionManager.SendDataAndRegisterForAsynchronousReply<InAppPurchaseInitRequest, InAppPurchaseInitReply>(
				new InAppPurchaseInitRequest
				{
					// Item identifier,
					itemId = itemId,
					
					// Store
					store = ProtoEnumUtils.ToContentModel(this.inAppPurchaseManager.Store),
	
					// Currency
					currency = this.GetItemCurrency(itemId),
	
					// Price
					price = (uint)(this.GetItem(itemId).Price * 100)
				}, 
				this.OnInAppPurchaseInitReply);
		}
		
		/// <summary>
		/// Raises the in-app purchase init reply event.
		/// </summary>
		/// <param name="inAppPurchaseInitReply">In-app purchase init reply.</param>
		private void OnInAppPurchaseInitReply(InAppPurchaseInitReply inAppPurchaseInitReply)
		{
			this.Game.WindowManager.HideThrobber();
			
			// On rejection the store is never contacted and the caller's onFail runs.
			if(inAppPurchaseInitReply.result)
			{
				this.ProceedWithItemPurchase(inAppPurchaseInitReply.itemId, inAppPurchaseInitReply.txId);
				return;
			} 
	
			this.SignalBuyItemFailed(inAppPurchaseInitReply.itemId);
		}	
	
		/// <summary>
		/// Proceeds the with item purchase.
		/// </summary>
		private void ProceedWithItemPurchase(string itemId, string payload)
		{
			// purchaseInitialized subscribers hear about the purchase before the store purchase
			// starts, together with the server's transaction id.
			this.SignalPurchaseInitialized(itemId, payload);
			
			this.inAppPurchaseManager.BuyItem(itemId, payload);
		}

		//////////////////////////////////////////////////////////////////////////////////
		#endregion
		//////////////////////////////////////////////////////////////////////////////////
	
		//////////////////////////////////////////////////////////////////////////////////
		#region InAppPurchaseVerifyReceipt
		//////////////////////////////////////////////////////////////////////////////////
	
		/// <summary>
		/// Sends the in-app purchase verify receipt request to server.
		/// </summary>
		/// <param name="itemId">Item identifier.</param>
		/// <param name="transactionId">Transaction identifier.</param>
		/// <param name="receipt">Receipt.</param>
		private void SendInAppPurchaseVerifyReceiptRequest(string itemId, string transactionId, string receipt)
		{
			// Any exception while building or sending the request is logged at info level and not
			// rethrown, so the store callback that triggered it returns normally.
			try
			{
				this.Game.ConnectionManager.SendDataAndRegister<InAppPurchaseVerifyReceiptRequest, InAppPurchaseVerifyReceiptReply>(
					new InAppPurchaseVerifyReceiptRequest
					{
						// Item identifier
						itemId = itemId,
						
						// Store
						store = ProtoEnumUtils.ToContentModel(this.inAppPurchaseManager.Store),
						
						// Transaction identifier
						transactionId = transactionId,
						
						// Receipt
						receipt = receipt,
						
						// Currency
						currency = this.GetItemCurrency(itemId), 
	
						// Country code
						countryCode = this.GetItemCountryCode(itemId)
					},
					this.OnInAppPurchaseVerifyReceiptReply);
			}
			catch (Exception exception)
			{
				Logging.Info(this.gameObject, TAG, "InAppPurchaseManager failed init SendInAppPurchaseVerifyReceiptRequest : " + exception.Message);
			}
		}
		
		/// <summary>
		/// Raises the in-app purchase verify receipt reply event.
		/// </summary>
		/// <param name="inAppPurchaseVerifyReceiptReply">In-app purchase verify receipt reply.</param>
		private void OnInAppPurchaseVerifyReceiptReply(InAppPurchaseVerifyReceiptReply inAppPurchaseVerifyReceiptReply)
		{
		}
		
		/// <summary>
		/// Raises the in-app purchase completed message event.
		/// </summary>
		/// <param name="inAppPurchaseCompletedMessage">In-app purchase completed message.</param>
		private void OnInAppPurchaseCompletedMessage(InAppPurchaseCompletedMessage inAppPurchaseCompletedMessage)
		{
			// Checks the store layer directly; until it reports initialized, messages are queued
			// and answered by the replay in OnInAppPurchaseManagerInitialized, so no callback or
			// reward fires in between.
			if(!this.inAppPurchaseManager.IsInitialized)
			{
				this.cachedServerPurchaseCompletedMessages.Add(inAppPurchaseCompletedMessage);
				return;
			}
	
			if(inAppPurchaseCompletedMessage.result == InAppPurchaseCompletedMessage.Result.OK)
			{
				// The item is consumed only once the server confirms the purchase, so a store
				// product stays unconsumed until its completion message arrives.
				this.inAppPurchaseManager.ConsumeItem(inAppPurchaseCompletedMessage.itemId);
					
				// Order of signals: purchaseCompleted, then the reward event, then the caller's
				// onOk with input unlocked.
				this.SignalPurchaseCompleted(inAppPurchaseCompletedMessage.itemId);

				if (Content.GetInAppPurchaseContentModel(inAppPurchaseCompletedMessage.itemId).IsCurrency)
				{					
				    // Falls back to the raw item id as the name when the pack is not in
				    // inAppPurchasePacks, for example an item of another store.
				    string packName = inAppPurchasePacks.ContainsKey(inAppPurchaseCompletedMessage.itemId) ? inAppPurchasePacks[inAppPurchaseCompletedMessage.itemId].TranslationId : inAppPurchaseCompletedMessage.itemId;
				    inAppPurchaseRewardReceived.Invoke (new InAppPurchaseRewardModel(packName, this.Game.RewardManager.Create(inAppPurchaseCompletedMessage.reward)));
				}
				else
				{
					rewardReceived.Invoke(this.Game.RewardManager.Create(inAppPurchaseCompletedMessage.reward));
				}

				this.SignalItemBought(inAppPurchaseCompletedMessage.itemId);
			}
			else if (inAppPurchaseCompletedMessage.result == InAppPurchaseCompletedMessage.Result.DUPLICATE)
			{
				// Must finish the transaction
				this.inAppPurchaseManager.ConsumeItem(inAppPurchaseCompletedMessage.itemId);
	
				// A duplicate grants no reward here and is reported to the caller as a failure.
				this.SignalBuyItemFailed(inAppPurchaseCompletedMessage.itemId);
			}
			else
			{
				// Any other result leaves the item unconsumed, reports failure and logs the result
				// code.
				this.SignalBuyItemFailed(inAppPurchaseCompletedMessage.itemId);
	
				Logging.Error(this.gameObject, TAG, "InAppPurchaseVerifyReceipt failed, reason: " + inAppPurchaseCompletedMessage.result);
			}
		}

		private void OnPurchaseWaitingForClaimReply(PurchaseWaitingForClaimReply purchaseWaitingForClaimReply)
		{
			// The reply's content is not read; it only triggers a refresh request to the server.
			this.Game.ConnectionManager.SendRefreshRequest();
		}

		//////////////////////////////////////////////////////////////////////////////////
		#endregion
		//////////////////////////////////////////////////////////////////////////////////
	
		//////////////////////////////////////////////////////////////////////////////////
		#region RequestCallbacks
		//////////////////////////////////////////////////////////////////////////////////
	
		/// <summary>
		/// Signals the item bought.
		/// </summary>
		/// <param name="itemId">Item identifier.</param>
		private void SignalItemBought(string itemId)
		{
			Root.GetInstance().UnlockInput();
			
			// Removes the pending entry, so a new BuyItem for the same id is accepted again.
			this.GetAndClearRequestCallbacks(itemId).SignalOk();
		}
	
		/// <summary>
		/// Signals the buy item failed.
		/// </summary>
		/// <param name="itemId">Item identifier.</param>
		private void SignalBuyItemFailed(string itemId)
		{
			Root.GetInstance().UnlockInput();
			
			this.GetAndClearRequestCallbacks(itemId).SignalFailed();
		}
	
		/// <summary>
		/// Gets and clears buy sell item request callbacks.
		/// </summary>
		/// <returns>The and clear request callbacks.</returns>
		/// <param name="itemId">Item identifier.</param>
		private RequestCallbacks GetAndClearRequestCallbacks(string itemId)
		{
			RequestCallbacks requestCallbacks;
			
			// The entry is removed when found so each purchase resolves its callbacks once; for an
			// id without an entry the result is null.
			if(this.buyItemCallbacks.TryGetValue(itemId, out requestCallbacks))
			{
				this.buyItemCallbacks.Remove(itemId);
			}
	
			return requestCallbacks;	
		}
	
		/// <summary>
		/// Signals the purchase initialized.
		/// </summary>
		/// <param name="itemId">Item identifier.</param>
		private void SignalPurchaseInitialized(string itemId, string transactionId)
		{
			if(this.purchaseInitialized != null)
			{
				// Passes the store Item together with the server's transaction id, whereas
				// SignalPurchaseCompleted passes the Item alone.
				this.purchaseInitialized(PurchaseDataModel.CreateFromItemWithTransactionId(this.GetItem(itemId), transactionId));
			}
		}

		private void SignalPurchaseCompleted(string itemId)
		{
			if(this.purchaseCompleted != null)
			{
				this.purchaseCompleted(PurchaseDataModel.CreateFromItem(this.GetItem(itemId)));
			}
		}
		
		//////////////////////////////////////////////////////////////////////////////////
		#endregion
		//////////////////////////////////////////////////////////////////////////////////
		
		private string GetItemCurrency(string itemId)
		{
			return this.GetItem(itemId).IsoCurrencyCode;
		}
		
		private string GetItemCountryCode(string itemId)
		{
			// The country comes from the player's profile; itemId does not affect the result.
			string countryCode = Game.PlayerManager.Player.Profile.Country;

			return countryCode;
		}
		
		private global::Assets.Code.Managers.InAppPurchase.Models.Item GetItem(string itemId)
		{
			// Returns null while the store manager does not exist; otherwise the store layer
			// decides what an unknown id yields.
			return this.inAppPurchaseManager != null ? this.inAppPurchaseManager.GetItem(itemId) : null;
		}
	}
}
