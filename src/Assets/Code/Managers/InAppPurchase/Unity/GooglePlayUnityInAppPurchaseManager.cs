/*
 * Google Play variant of the Unity purchase manager that adds the Play public key to the Unity IAP
 * configuration.
 */
namespace Assets.Code.Managers.InAppPurchase.Unity
{
	using global::Assets.Code.Managers.InAppPurchase.Enums;
	using UnityEngine.Purchasing;

	public class GooglePlayUnityInAppPurchaseManager : UnityInAppPurchaseManager
	{
		private string googlePlayPublicKey;

		public GooglePlayUnityInAppPurchaseManager() {
			
		}

		/// <summary>
		/// Must run before InitializeWithItemIds, since Configure reads the key during that call.
		/// </summary>
		public void SetupWithGooglePlayPublicKey(string googlePlayPublicKey)
		{
			this.googlePlayPublicKey = googlePlayPublicKey;
		}

		public override Store Store
		{
			get
			{
				return Store.GOOGLE_PLAY;
			}
		}

		protected override ConfigurationBuilder Configure(ConfigurationBuilder configurationBuilder)
		{
			configurationBuilder.Configure<IGooglePlayConfiguration>().SetPublicKey(googlePlayPublicKey);

			return base.Configure(configurationBuilder);
		}
	}
}
