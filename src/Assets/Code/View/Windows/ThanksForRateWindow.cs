/*
 * Shows a claimable reward's HC amount, prefixed with "x", in the pearls text; Awake only runs the
 * base window's setup.
 */
using Assets.Code.Model.ClaimableRewards;
using Dallato;
using UnityEngine;
using Assets.Code.Gui;

namespace Assets.Code.View.Windows
{
	public class ThanksForRateWindow : Window, ISetupable< ClaimableRewardModel >
	{
		[SerializeField]
		private TextContent		pearlsText;		

		protected override void Awake()
		{
			base.Awake();
			
		}

		public void Setup(ClaimableRewardModel model)
		{
            this.pearlsText.Text = "x" + model.HC.ToString();			
		}
    }
}
