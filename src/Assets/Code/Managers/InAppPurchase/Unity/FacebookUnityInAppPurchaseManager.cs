/*
 * Facebook store variant of the Unity purchase manager. It only reports Store.FACEBOOK;
 * initialization is passed straight to the base class.
 */
namespace Assets.Code.Managers.InAppPurchase.Unity
{
	using global::Assets.Code.Managers.InAppPurchase.Enums;
	using UnityEngine.Purchasing;

	public class FacebookUnityInAppPurchaseManager : UnityInAppPurchaseManager
	{
		public FacebookUnityInAppPurchaseManager() {
			
		}

		public override void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider)
		{
			base.OnInitialized(storeController, extensionProvider);
		}

		public override Store Store
		{
			get
			{
				return Store.FACEBOOK;
			}
		}
	}
}
