/*
 * Chooses the store implementation. It adds a GooglePlayUnityInAppPurchaseManager component to the
 * given object, gives it the public key and returns it through the interface; no other store
 * variant is ever created here.
 */
namespace Assets.Code.Managers.InAppPurchase.Unity
{
	using UnityEngine;

	public static class UnityInAppPurchaseManagerFactory
	{
		public static InAppPurchaseManager CreateInAppPurchaseManager(GameObject gameObject, string googlePlayPublicKey)
		{
			GooglePlayUnityInAppPurchaseManager googlePlayInAppPurchaseManager = gameObject.AddComponent<GooglePlayUnityInAppPurchaseManager>();
			googlePlayInAppPurchaseManager.SetupWithGooglePlayPublicKey(googlePlayPublicKey);

			return googlePlayInAppPurchaseManager;
		}
	}
}
