/*
 * Shows a clan summary for search results: avatar, translated type, member counts, trophies and
 * name. Each display part is optional and set only when assigned, and a tap anywhere on the object
 * raises clicked with the current clan.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using Dallato.Input.Events;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanSearchInfoElement : SetupableElement<ClanModel>
	{
		[SerializeField] private ClanAvatarElement avatar;
		[SerializeField] private LockitTextContent clanTypeText;
		[SerializeField] private ClanMembersAmountElementInjector members;
		[SerializeField] private TextContent trophiesText;
		[SerializeField] private TextContent nameText;
		/// <summary>
		/// Both the injector and the direct member count element may be assigned; each one present
		/// gets the same clan.
		/// </summary>
		[SerializeField] private ClanMembersAmountElement membersElement;

		public event Action<ClanModel> clicked;

		private void Awake()
		{
			Util.GetGestureHandlers(this.gameObject).tap.Add(OnTap);
		}

		protected override void OnModelChanged()
		{
			if (avatar != null)
			{
				avatar.Setup(model.Avatar);
			}
			if (clanTypeText != null)
			{
				clanTypeText.Text = ClanModelHelper.GetTranslation(model.Type);
			}
			if (members != null)
			{
				members.Component.Setup(model);
			}
			if (membersElement != null)
			{
				membersElement.Setup(model);
			}
			if (trophiesText != null)
			{
				trophiesText.Text = model.Thropies.ToString();
			}
			if (nameText != null)
			{
				nameText.Text = model.Name;
			}
		}

		/// <summary>
		/// Raised with the clan currently shown; returns false in every case.
		/// </summary>
		private bool OnTap(TapInfo ti)
		{
			if (clicked != null)
			{
				clicked(model);
			}
			return false;
		}
	}
}
