/*
 * Summarises finished clan donations. It lists givers in fixed text slots, shows the donated lure
 * card and the total prefixed with a plus sign, and closes on OK.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Messages;
using Dallato;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ClanDonationSummaryWindow : Window, ISetupable<ClanDonationsFinishedMessage>
	{
		[SerializeField]
		private ButtonInjector okButton;
		[SerializeField]
		private TextContent[] givers;
		[SerializeField]
		private LureCardSimplifiedElementInjector cardInjector;
		[SerializeField]
		private TextContent amount;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnOkButtonClicked;
		}

		public void Setup(ClanDonationsFinishedMessage model)
		{
			// Extra slots are hidden, and givers beyond the slot count are not shown. For example,
			// 3 slots with amounts 4 and 1 give "x4 name", "x1 name" and one hidden slot.
			for (var i = 0; i < givers.Length; i++) {
				if (i < model.Givers.Count) {
					givers[i].gameObject.SetActive(true);
					givers[i].Text = "x" + model.Givers[i].Amount + " " + model.Givers[i].Name;
				} else {
					givers[i].gameObject.SetActive(false);
				}
			}
			cardInjector.Component.Setup(model.Lure);
			amount.Text = "+" + model.Amount;
		}
        
		private void OnOkButtonClicked()
        {
            OnCloseButtonClicked();
        }
	}
}
