/*
 * Bridges Unity IAP to the game's InAppPurchaseManager interface. Store callbacks only record
 * results under a lock, in a flag and three queues. Update then drains them in a fixed order and
 * raises the public C# events, so listeners always run from the component's frame update.
 * Subclasses choose the Store value and can add store settings in Configure before initialization.
 * Purchases are left pending until ConsumeItem confirms them.
 */
namespace Assets.Code.Managers.InAppPurchase.Unity
{
	using global::Assets.Code.Managers.InAppPurchase.Enums;
	using global::Assets.Code.Managers.InAppPurchase.Models;
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.Purchasing;
	using UnityEngine.Purchasing.Extension;
	using InitializationFailureReason = global::Assets.Code.Managers.InAppPurchase.Enums.InitializationFailureReason;
	using PurchaseFailureReason = global::Assets.Code.Managers.InAppPurchase.Enums.PurchaseFailureReason;

	public class UnityInAppPurchaseManager : MonoBehaviour, InAppPurchaseManager, IStoreListener
	{
		public event Action initialized;
		public event Action<InitializationFailureReason> initializationFailed;
		public event Action<Purchase> itemBought;
		public event Action<Item, PurchaseFailureReason> buyItemFailed;

		protected IStoreController storeController;
		protected IExtensionProvider extensionProvider;

		/// <summary>
		/// Cheap unlocked check for Update; every Mark method sets it and it is cleared after a
		/// drain.
		/// </summary>
		private bool lockRequired;
		private bool signalInitialized;
		private Queue<InitializationFailureReason> initializationFailureReasons = new Queue<InitializationFailureReason>();
		private Queue<Purchase> purchases = new Queue<Purchase>();
		private Queue<KeyValuePair<Item, PurchaseFailureReason>> buyItemFailures = new Queue<KeyValuePair<Item, PurchaseFailureReason>>();

		/// <summary>
		/// Cache of Item wrappers by product id, filled on demand by GetItem.
		/// </summary>
		private Dictionary<string, Item> items = new Dictionary<string, Item>();

		public UnityInAppPurchaseManager()
		{
		}

		/// <summary>
		/// Each id is registered as a Consumable product. Configure lets subclasses extend the
		/// builder before UnityPurchasing.Initialize, which answers through OnInitialized or
		/// OnInitializeFailed.
		/// </summary>
		public void InitializeWithItemIds(IEnumerable<string> itemIds, IPurchasingModule first, params IPurchasingModule[] modules)
		{
			ConfigurationBuilder configurationBuilder = ConfigurationBuilder.Instance(first, modules);

			foreach (string itemId in itemIds)
			{
				configurationBuilder.AddProduct(itemId, ProductType.Consumable);
			}

			UnityPurchasing.Initialize(this, Configure(configurationBuilder));
		}

		public void BuyItem(string itemId, string developerPayload)
		{
			AssertInitialized();
			AssertProductAvailableToPurchase(itemId);

			DoBuyItem(itemId, developerPayload);
		}

		public void ConsumeItem(string itemId)
		{
			AssertInitialized();

			DoConsumeItem(itemId);
		}

		/// <summary>
		/// GetProduct runs before the cache lookup, so the store controller must be set even for
		/// cached ids; repeated calls return the same Item instance.
		/// </summary>
		public Item GetItem(string itemId)
		{
			Item item = null;

			Product product = GetProduct(itemId);

			if (!items.TryGetValue(itemId, out item))
			{
				Item newItem = Utils.CreateItemFromProduct(product);
				items[itemId] = newItem;
				item = newItem;
			}

			return item;
		}

		/// <summary>
		/// True only after OnInitialized has stored both objects.
		/// </summary>
		public bool IsInitialized
		{
			get
			{
				lock (this)
				{
					return storeController != null && extensionProvider != null;
				}
			}
		}

		public virtual Store Store
		{
			get
			{
				return Store.EDITOR;
			}
		}

		/// <summary>
		/// Pending tells Unity IAP to keep the transaction open and deliver it again on later
		/// launches until ConfirmPendingPurchase runs through ConsumeItem. The game can therefore
		/// credit the item before consuming it.
		/// </summary>
		public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs purchaseEventArgs)
		{
			lock (this)
			{
				Product product = purchaseEventArgs.purchasedProduct;
				AssertProductHasReceipt(product);

				MarkProductBought(product);

				return PurchaseProcessingResult.Pending;
			}
		}

		public void OnPurchaseFailed(Product product, UnityEngine.Purchasing.PurchaseFailureReason purchaseFailureReason)
		{
			lock (this)
			{
				MarkBuyProductFailed(product, purchaseFailureReason);
			}
		}

		public virtual void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider)
		{
			lock (this)
			{
				this.storeController = storeController;
				this.extensionProvider = extensionProvider;

				MarkInitialized();
			}
		}

		public void OnInitializeFailed(UnityEngine.Purchasing.InitializationFailureReason initializationFailureReason)
		{
			lock (this)
			{
				MarkInitializeFailed(Utils.ConvertInitializationFailureReason(initializationFailureReason));
			}
		}

		protected virtual ConfigurationBuilder Configure(ConfigurationBuilder configurationBuilder)
		{
			return configurationBuilder;
		}

		/// <summary>
		/// Each drain handles, in order, the init signal, then init failures, then purchases, then
		/// buy failures, and empties every queue fully.
		/// </summary>
		private void Update()
		{
			if (lockRequired)
			{
				lock (this)
				{
					if (signalInitialized)
					{
						SignalInitialized();
					}

					while (initializationFailureReasons.Count > 0)
					{
						SignalInitializeFailed(initializationFailureReasons.Dequeue());
					}

					while (purchases.Count > 0)
					{
						SignalProductBought(purchases.Dequeue());
					}

					while (buyItemFailures.Count > 0)
					{
						KeyValuePair<Item, PurchaseFailureReason> pair = buyItemFailures.Dequeue();
						SignalBuyProductFailed(pair.Key, pair.Value);
					}
				}

				lockRequired = false;
			}
		}

		/// <summary>
		/// Drops all subscribers so handlers are neither kept alive nor called after the component
		/// is destroyed.
		/// </summary>
		private void OnDestroy()
		{
			initialized = null;
			initializationFailed = null;
			itemBought = null;
			buyItemFailed = null;
		}

		private void DoBuyItem(string itemId, string developerPayload)
		{
			storeController.InitiatePurchase(GetProduct(itemId), developerPayload);
		}

		private void DoConsumeItem(string itemId)
		{
			Product product = GetProduct(itemId);
			// A failed confirmation is only logged as a warning and is not rethrown to the caller.
			try
			{
				storeController.ConfirmPendingPurchase(product);
			}
			catch (Exception exception)
			{
				Debug.LogWarning("Unable to confirm purchase for product: " + itemId + ", reason: " + exception.Message);
			}
		}

		private void MarkInitialized()
		{
			lockRequired = true;
			signalInitialized = true;
		}

		private void MarkInitializeFailed(InitializationFailureReason initializationFailureReason)
		{
			lockRequired = true;
			initializationFailureReasons.Enqueue(initializationFailureReason);
		}

		private void MarkProductBought(Product product)
		{
			lockRequired = true;
			purchases.Enqueue(Utils.CreatePurchasedItemFromProduct(product));
		}

		private void MarkBuyProductFailed(Product product, UnityEngine.Purchasing.PurchaseFailureReason failureReason)
		{
			lockRequired = true;
			buyItemFailures.Enqueue(new KeyValuePair<Item, PurchaseFailureReason>(Utils.CreateItemFromProduct(product), Utils.ConvertPurchaseFailureReason(failureReason)));
		}

		private void SignalInitialized()
		{
			// Cleared before invoking, so each OnInitialized yields one initialized event.
			signalInitialized = false;
			if (initialized != null)
			{
				initialized();
			}
		}

		private void SignalInitializeFailed(InitializationFailureReason initializationFailureReason)
		{
			if (initializationFailed != null)
			{
				initializationFailed(initializationFailureReason);
			}
		}

		private void SignalProductBought(Purchase purchasedItem)
		{
			if (itemBought != null)
			{
				itemBought(purchasedItem);
			}
		}

		private void SignalBuyProductFailed(Item item, PurchaseFailureReason failureReason)
		{
			if (buyItemFailed != null)
			{
				buyItemFailed(item, failureReason);
			}
		}

		private void AssertInitialized()
		{
		}

		private void AssertProductAvailableToPurchase(string productId)
		{
		}

		private void AssertProductHasReceipt(Product product)
		{
		}

		private Product GetProduct(string productId)
		{
			return storeController.products.WithID(productId);
		}
	}
}
