using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChallengeBundleElement : MonoBehaviour
	{
		[SerializeField]
		private LockitTextContent titleText;

		[SerializeField]
		private PriceButtonInjector buyButton;

		public event Action buyClicked = () => { };

		private void Awake()
		{
			buyButton.clicked += OnBuyClicked;
		}

		public void Setup(ShopBundleModel bundle)
		{
			titleText.Text = bundle.ShopTitle;
			if (bundle.UseInAppPrice)
			{
				buyButton.Component.Setup(bundle.InAppPrice);
			}
			else
			{
				buyButton.Setup(bundle.Price.DefaultPrice);
			}
			buyButton.Component.SetEnabled(bundle.CanBeBought);
		}

		private void OnBuyClicked()
		{
			buyClicked();
		}
	}
}
