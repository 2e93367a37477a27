/*
 * A tooltip whose model is an Elo amount. On each model change it shows the amount with a trailing
 * plus, along with a localized description built from a translation id and that amount. It opens
 * itself when its button is clicked.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class LeagueInfoTooltip : TemplatedTooltipElement<int>
    {
		// ================================================================================================================
		[SerializeField]
		private TextContent eloAmountText = null;
		[SerializeField]
		private TextContent description = null;
		[SerializeField]
		private string descriptionLockitText = null;

		[SerializeField]
		private TooltipShowStateSwitch tooltipStateSwitch = null;

		[SerializeField]
		private Button tooltipButton = null;
		// ================================================================================================================
		private void Awake()
		{
			// Subscribed in Awake, so the button opens the tooltip from the moment the object
			// exists.
			tooltipButton.clicked += OnTooltipButtonClicked;
		}
		// ================================================================================================================
        protected override void OnModelChanged()
		{
			// For example, a model of 1500 displays 1500+.
			eloAmountText.Text = Model + "+";
			// The amount is passed as an argument to the lockit lookup for the text named by
			// descriptionLockitText.
			description.Text = Lockit.GetLockit(descriptionLockitText, Model);
		}
		// ================================================================================================================
		private void OnTooltipButtonClicked(Button button)
		{
			// Show comes from the templated tooltip base.
			Show();
		}
		// ================================================================================================================
	}
}
