/*
 * Translates Unity IAP enums and products into the game's own types. Any enum value not listed in
 * a switch throws ArgumentException, which leaves OnInitializeFailed or OnPurchaseFailed before
 * anything is queued, so no event is raised for it.
 */
namespace Assets.Code.Managers.InAppPurchase.Unity
{
	using global::Assets.Code.Managers.InAppPurchase.Enums;
	using global::Assets.Code.Managers.InAppPurchase.Models;
	using System;
	using UnityEngine.Purchasing;
	using InitializationFailureReason = global::Assets.Code.Managers.InAppPurchase.Enums.InitializationFailureReason;
	using PurchaseFailureReason = global::Assets.Code.Managers.InAppPurchase.Enums.PurchaseFailureReason;

	public static class Utils
	{
		internal static InitializationFailureReason ConvertInitializationFailureReason(UnityEngine.Purchasing.InitializationFailureReason initializationFailureReason)
		{
			switch (initializationFailureReason)
			{
				// Only three Unity initialization reasons are mapped, each to its same-named game
				// value.
				case UnityEngine.Purchasing.InitializationFailureReason.AppNotKnown:
					return InitializationFailureReason.APP_NOT_KNOWN;
				case UnityEngine.Purchasing.InitializationFailureReason.NoProductsAvailable:
					return InitializationFailureReason.NO_PRODUCTS_AVAILABLE;
				case UnityEngine.Purchasing.InitializationFailureReason.PurchasingUnavailable:
					return InitializationFailureReason.PURCHASING_UNAVAILABLE;
				default:
					throw new ArgumentException();
			}
		}

		internal static PurchaseFailureReason ConvertPurchaseFailureReason(UnityEngine.Purchasing.PurchaseFailureReason purchaseFailureReason)
		{
			switch (purchaseFailureReason)
			{
				// Seven Unity purchase failure reasons are mapped one to one.
				case UnityEngine.Purchasing.PurchaseFailureReason.ExistingPurchasePending:
					return PurchaseFailureReason.EXISTING_PURCHASE_PENDING;
				case UnityEngine.Purchasing.PurchaseFailureReason.PaymentDeclined:
					return PurchaseFailureReason.PAYMENT_DECLINED;
				case UnityEngine.Purchasing.PurchaseFailureReason.ProductUnavailable:
					return PurchaseFailureReason.PRODUCT_UNAVAILABLE;
				case UnityEngine.Purchasing.PurchaseFailureReason.PurchasingUnavailable:
					return PurchaseFailureReason.PURCHASING_UNAVAILABLE;
				case UnityEngine.Purchasing.PurchaseFailureReason.SignatureInvalid:
					return PurchaseFailureReason.SIGNATURE_INVALID;
				case UnityEngine.Purchasing.PurchaseFailureReason.Unknown:
					return PurchaseFailureReason.UNKNOWN;
				case UnityEngine.Purchasing.PurchaseFailureReason.UserCancelled:
					return PurchaseFailureReason.USER_CANCELLED;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// The product's receipt becomes the Purchase payload, together with its id and transaction
		/// id.
		/// </summary>
		internal static Purchase CreatePurchasedItemFromProduct(Product product)
		{
			return new Purchase(product.definition.id, product.transactionID, product.receipt);
		}

		/// <summary>
		/// Each call makes a new Item. Only GetItem caches them; failure events get fresh ones.
		/// </summary>
		internal static Item CreateItemFromProduct(Product product)
		{
			return new Item(product);
		}
	}
}
