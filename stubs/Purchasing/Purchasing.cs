// Stand-in for the Unity IAP API (UnityEngine.Purchasing): the store initialises, lists the
// products it is given and answers unpaid, so no purchase ever completes.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
	public enum ProductType
	{
		Consumable
	}

	public enum PurchaseProcessingResult
	{
		Pending
	}

	public enum InitializationFailureReason
	{
		PurchasingUnavailable,
		NoProductsAvailable,
		AppNotKnown
	}

	public enum PurchaseFailureReason
	{
		PurchasingUnavailable,
		ExistingPurchasePending,
		ProductUnavailable,
		SignatureInvalid,
		UserCancelled,
		PaymentDeclined,
		Unknown
	}

	public class ProductDefinition
	{
		public string id { get; private set; }
		public ProductType type { get; private set; }

		public ProductDefinition(string id, ProductType type)
		{
			this.id = id;
			this.type = type;
		}
	}

	public class ProductMetadata
	{
		public string localizedPriceString { get; private set; }
		public string isoCurrencyCode { get; private set; }
		public decimal localizedPrice { get; private set; }

		public ProductMetadata(string priceString, string title, string description, string currencyCode, decimal localizedPrice)
		{
			localizedPriceString = priceString;
			isoCurrencyCode = currencyCode;
			this.localizedPrice = localizedPrice;
		}
	}

	public class ProductDescription
	{
		public string storeSpecificId { get; private set; }
		public ProductMetadata metadata { get; private set; }

		public ProductDescription(string id, ProductMetadata metadata)
		{
			storeSpecificId = id;
			this.metadata = metadata;
		}
	}

	public class Product
	{
		public ProductDefinition definition { get; internal set; }
		public ProductMetadata metadata { get; internal set; }
		public string transactionID { get; internal set; }
		public string receipt { get; internal set; }
	}

	public class ProductCollection
	{
		private readonly List<Product> products;

		internal ProductCollection(List<Product> products)
		{
			this.products = products;
		}

		public Product WithID(string id)
		{
			return products.FirstOrDefault(p => p.definition.id == id);
		}
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct { get; private set; }

		internal PurchaseEventArgs(Product purchasedProduct)
		{
			this.purchasedProduct = purchasedProduct;
		}
	}

	public interface IExtensionProvider
	{
	}

	public interface IStoreController
	{
		ProductCollection products { get; }

		void InitiatePurchase(Product product, string payload);

		void ConfirmPendingPurchase(Product product);
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);

		void OnInitializeFailed(InitializationFailureReason error);

		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);

		void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
	}

	public interface IGooglePlayConfiguration
	{
		void SetPublicKey(string key);
	}

	public class ConfigurationBuilder
	{
		internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
		internal readonly List<IStore> stores = new List<IStore>();
		internal readonly Dictionary<System.Type, object> configurations = new Dictionary<System.Type, object>();

		public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
		{
			ConfigurationBuilder builder = new ConfigurationBuilder();
			foreach (IPurchasingModule module in new[] { first }.Concat(rest))
			{
				module.Configure(builder);
			}
			return builder;
		}

		public ConfigurationBuilder AddProduct(string id, ProductType type)
		{
			products.Add(new ProductDefinition(id, type));
			return this;
		}

		public T Configure<T>()
		{
			return (T)configurations[typeof(T)];
		}
	}

	public static class UnityPurchasing
	{
		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			IStore store = builder.stores.FirstOrDefault(s => s != null);
			if (store == null)
			{
				listener.OnInitializeFailed(InitializationFailureReason.PurchasingUnavailable);
				return;
			}
			StoreRouter router = new StoreRouter(listener, store, builder.products);
			store.Initialize(router);
			store.RetrieveProducts(new ReadOnlyCollection<ProductDefinition>(builder.products));
		}

		private class StoreRouter : IStoreCallback, IStoreController, IExtensionProvider
		{
			private readonly IStoreListener listener;
			private readonly IStore store;
			private readonly List<ProductDefinition> definitions;
			private readonly List<Product> productList = new List<Product>();

			public ProductCollection products { get; private set; }

			public StoreRouter(IStoreListener listener, IStore store, List<ProductDefinition> definitions)
			{
				this.listener = listener;
				this.store = store;
				this.definitions = definitions;
				products = new ProductCollection(productList);
			}

			public void OnProductsRetrieved(List<ProductDescription> descriptions)
			{
				foreach (ProductDescription description in descriptions)
				{
					productList.Add(new Product { definition = definitions.First(d => d.id == description.storeSpecificId), metadata = description.metadata });
				}
				if (productList.Count == 0)
				{
					listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
				}
				else
				{
					listener.OnInitialized(this, this);
				}
			}

			public void OnPurchaseSucceeded(string storeSpecificId, string receipt, string transactionIdentifier)
			{
				Product product = products.WithID(storeSpecificId);
				product.receipt = receipt;
				product.transactionID = transactionIdentifier;
				listener.ProcessPurchase(new PurchaseEventArgs(product));
			}

			public void OnPurchaseFailed(PurchaseFailureDescription description)
			{
				listener.OnPurchaseFailed(products.WithID(description.productId), description.reason);
			}

			public void InitiatePurchase(Product product, string payload)
			{
				store.Purchase(product.definition, payload);
			}

			public void ConfirmPendingPurchase(Product product)
			{
				store.FinishTransaction(product.definition, product.transactionID);
			}
		}
	}

	public class StandardPurchasingModule : AbstractPurchasingModule
	{
		public static StandardPurchasingModule Instance()
		{
			return new StandardPurchasingModule();
		}

		public override void Configure()
		{
			UnpaidStore store = new UnpaidStore();
			BindConfiguration<IGooglePlayConfiguration>(store);
			RegisterStore("GooglePlay", store);
		}

		// The platform store: lists every product it is asked for, at no price, and declines every payment.
		private class UnpaidStore : IStore, IGooglePlayConfiguration
		{
			private IStoreCallback callback;

			public void SetPublicKey(string key) { }

			public void Initialize(IStoreCallback callback)
			{
				this.callback = callback;
			}

			public void RetrieveProducts(ReadOnlyCollection<ProductDefinition> products)
			{
				callback.OnProductsRetrieved(products.Select(p => new ProductDescription(p.id, new ProductMetadata(string.Empty, p.id, string.Empty, string.Empty, 0m))).ToList());
			}

			public void Purchase(ProductDefinition product, string developerPayload)
			{
				callback.OnPurchaseFailed(new PurchaseFailureDescription(product.id, PurchaseFailureReason.PaymentDeclined, "unpaid"));
			}

			public void FinishTransaction(ProductDefinition product, string transactionId) { }
		}
	}
}

namespace UnityEngine.Purchasing.Extension
{
	public interface IPurchasingModule
	{
		void Configure(ConfigurationBuilder builder);
	}

	public abstract class AbstractPurchasingModule : IPurchasingModule
	{
		private ConfigurationBuilder builder;

		public void Configure(ConfigurationBuilder builder)
		{
			this.builder = builder;
			Configure();
		}

		public abstract void Configure();

		protected void RegisterStore(string name, IStore store)
		{
			builder.stores.Add(store);
		}

		protected void BindConfiguration<T>(T instance)
		{
			builder.configurations[typeof(T)] = instance;
		}
	}

	public interface IStore
	{
		void Initialize(IStoreCallback callback);

		void RetrieveProducts(ReadOnlyCollection<ProductDefinition> products);

		void Purchase(ProductDefinition product, string developerPayload);

		void FinishTransaction(ProductDefinition product, string transactionId);
	}

	public interface IStoreCallback
	{
		void OnProductsRetrieved(List<ProductDescription> products);

		void OnPurchaseSucceeded(string storeSpecificId, string receipt, string transactionIdentifier);

		void OnPurchaseFailed(PurchaseFailureDescription description);
	}

	public class PurchaseFailureDescription
	{
		public string productId { get; private set; }
		public PurchaseFailureReason reason { get; private set; }

		public PurchaseFailureDescription(string productId, PurchaseFailureReason reason, string message)
		{
			this.productId = productId;
			this.reason = reason;
		}
	}
}
