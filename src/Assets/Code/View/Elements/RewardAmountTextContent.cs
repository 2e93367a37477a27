/*
 * Amount text that puts amountPrefix, "x " by default, before every value assigned.
 */
using UnityEngine;
using Assets.Code.Model;
using Dallato;

namespace Assets.Code.View.Elements
{
	[ExecuteInEditMode]
	public class RewardAmountTextContent : TextContent
	{
		private const string AMOUNT_PREFIX = "x ";

		[SerializeField]
		private string amountPrefix = AMOUNT_PREFIX;

		public void SetAmount(int amount)
		{
			Text = amount.ToString();
		}

		public void SetAmount(MinMaxModel amount)
		{
			// For example, Min 2 and Max 5 give "x 2 - 5", and Min = Max = 3 gives "x 3".
			Text = (amount.Min == amount.Max) ? amount.Min.ToString() : (amount.Min + " - " + amount.Max);
		}

		public override string Text 
		{
			get 
			{
				return base.Text;
			}
			set 
			{
				// The getter returns the prefixed text, so assigning it back adds the prefix
				// again.
				base.Text = amountPrefix + value;
			}
		}
	}
}
