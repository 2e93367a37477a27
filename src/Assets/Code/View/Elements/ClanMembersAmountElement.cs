/*
 * Shows a clan's member count against its limit and marks the clan as full when the count reaches
 * the limit.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanMembersAmountElement : MonoBehaviour
	{
		[SerializeField] private TextContent amountText;
		[SerializeField] private ToggleStateSwitch fullStateSwitch;

		public void Setup(ClanModel model)
		{
			// E.g. 12 members with a limit of 30 reads "12/30".
			amountText.Text = model.MembersCount + "/" + model.MembersLimit;
			// Full when the count is at or above the limit, e.g. 30/30 is full.
			fullStateSwitch.Switch(model.MembersCount >= model.MembersLimit);
		}
	}
}
