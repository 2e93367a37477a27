/*
 * Two-button popup with title and description text. OK reports true to okCancelButtonClickedEvent
 * and then signals closePopupEvent. Cancel signals close first and then reports false. Both events
 * are cleared in OnDestroy.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	public class OkCancelPopup : Popup, ISetupable<string, string>, ISetupable<string, string, Action<bool>>
	{
		[SerializeField] private TextContent titleText;
		[SerializeField] private TextContent descriptionText;
		[SerializeField] private ButtonInjector okButtonInjector;
		[SerializeField] private ButtonInjector cancelButtonInjector;

		public event Action<bool> okCancelButtonClickedEvent;

		public event Action<Popup> closePopupEvent;

		public void Setup(string title, string description)
		{
			titleText.Text = title;
			descriptionText.Text = description;
		}

		public void Setup(string title, string description, Action<bool> onOkCalcelButtonClickedEvent)
		{
			Setup(title, description);

			// Appends rather than replaces, so calling this Setup twice leaves both callbacks
			// invoked on each click.
			okCancelButtonClickedEvent += onOkCalcelButtonClickedEvent;
		}

		protected override void Awake()
		{
			base.Awake();

			okButtonInjector.clicked += OnOkButtonClicked;
			cancelButtonInjector.clicked += OnCancelButtonClicked;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();


			okButtonInjector.clicked -= OnOkButtonClicked;
			cancelButtonInjector.clicked -= OnCancelButtonClicked;

			okCancelButtonClickedEvent = null;
			closePopupEvent = null;
		}

		/// <summary>
		/// Protected so that subclasses can route other buttons through the OK path; the result is
		/// reported before the close signal.
		/// </summary>
		protected void OnOkButtonClicked()
		{
			if (okCancelButtonClickedEvent != null)
			{
				okCancelButtonClickedEvent(true);
			}

			SignalCloseEvent();
		}

		private void OnCancelButtonClicked()
		{
			// Unlike OK, the close signal comes before the false result.
			SignalCloseEvent();

			if (okCancelButtonClickedEvent != null)
			{
				okCancelButtonClickedEvent(false);
			}
		}

		private void SignalCloseEvent()
		{
			if (closePopupEvent != null)
			{
				closePopupEvent(this);
			}
		}
	}
}
