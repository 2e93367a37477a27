/*
 * Shows a clan member entry for a booster ranking, passing the whole booster model to the
 * hook-chest member view and writing the crown count as text.
 */
using Assets.Code.Model;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanMemberBoosterElement : SetupableElement<ClanMemberBoosterModel>
	{
		[SerializeField] private ClanMemberElementHookChest memberElement;
		[SerializeField] private TextContent valueText;

		public event Action<ClanMemberModel> showProfile;
		public event Action<ClanMemberModel> promote;
		public event Action<ClanMemberModel> demote;
		public event Action<ClanMemberModel> discard;

		protected override void OnModelChanged()
		{
			// The booster model goes to the hook-chest element, which uses its own place instead
			// of the member's.
			memberElement.Setup(model);
			valueText.Text = model.Crowns.ToString();
		}
	}
}
