/*
 * Row for one clan join application: shows the applicant and the expiry countdown, and reports
 * accept or reject through the clicked event together with the row's model.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanApplicationElement : SetupableElement<ClanApplicationModel>
	{
		[SerializeField]
		private PlayerElement element;

		[SerializeField]
		private TimerTextContent timerElement;

		[SerializeField]
		private ButtonInjector acceptButton;

		[SerializeField]
		private ButtonInjector rejectButton;

		/// <summary>
		/// Arguments are the application and true for accept or false for reject. The event has no
		/// default handler, so both forwarders check for null.
		/// </summary>
		public event Action<ClanApplicationModel, bool> clicked;

		private new void Awake()
		{
			acceptButton.clicked += OnAcceptButtonClicked;
			rejectButton.clicked += OnRejectButtonClicked;
		}

		protected override void OnModelChanged()
		{
			element.Setup(model.Player);
			// The countdown targets the application's expiry timestamp.
			timerElement.Timestamp = model.ExpireTime.Timestamp;
		}

		private void OnAcceptButtonClicked()
		{
			if (this.clicked != null)
			{
				this.clicked(model, true);
			}
		}

		private void OnRejectButtonClicked()
		{
			if (this.clicked != null)
			{
				this.clicked(model, false);
			}
		}
	}
}
