/*
 * Fills a clan member row from its model: player profile, donations, translated role, a toggle for
 * the viewer's own row and the ranking place. Every part is optional, so prefab variants can leave
 * out any of them and only the assigned ones are set.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using Dallato.Input.Events;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanMemberElement : SetupableElement<ClanMemberModel>
	{
		[SerializeField] private PlayerElement playerElement;
		[SerializeField] private LockitTextContent role;
		[SerializeField] private TextContent donationsText;
		/// <summary>
		/// Protected so subclasses can overwrite the place shown after the base setup.
		/// </summary>
		[SerializeField] protected RankingPlaceElementInjector rankingElement;
		[SerializeField] private ToggleStateSwitch meStateSwitch;

		public event Action<ClanMemberModel> showProfile;
		public event Action<ClanMemberModel> promote;
		public event Action<ClanMemberModel> demote;
		public event Action<ClanMemberModel> discard;

		protected override void OnModelChanged()
		{
			if (playerElement != null)
			{
				playerElement.Setup(model.Profile);
			}
			if (donationsText != null)
			{
				donationsText.Text = model.Donations.ToString();
			}
			if (role != null)
			{
				role.Text = ClanModelHelper.GetTranslation(model.Role);
			}
			if (meStateSwitch != null)
			{
				// Switched on for the viewer's own row, using the model's IsMe flag.
				meStateSwitch.Switch(model.IsMe);
			}
			if (rankingElement != null)
			{
				rankingElement.Component.Setup(model.Place);
			}
		}
	}
}
