/*
 * Relays claim-button clicks through the clicked delegate, which starts as an empty action so it
 * can be invoked without a null check.
 */
using UnityEngine;
using Assets.Code.Gui;

namespace Assets.Code.View.Elements
{
	public class ChallengeClaimRewardElement : MonoBehaviour
	{
		[SerializeField]
		private ButtonInjector button;

		public System.Action clicked = () => { };

		void Start()
		{
			button.clicked += OnClick;
		}

		public void OnClick()
		{
			clicked();
		}
	}
}
