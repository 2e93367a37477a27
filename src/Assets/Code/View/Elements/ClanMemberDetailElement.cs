/*
 * Wraps a clan member row with a tap action and an action tooltip. A tap opens the member's
 * profile directly unless the viewer's role, given through SetupMyRole, is above plain member, in
 * which case the tooltip with promote, demote, discard or leave appears. Tooltip button presses
 * are turned into this element's events, carrying the current member model where a member is
 * needed.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanMemberDetailElement : SetupableElement<ClanMemberModel>
	{
		[SerializeField] private ClanMemberElement memberElement;
		[SerializeField] private ClanMemberTooltipElementInjector tooltip;

		/// <summary>
		/// Null until SetupMyRole is called, which only happens when the viewer belongs to the
		/// clan; null is treated like a plain member.
		/// </summary>
		private ClanRole? myRole = null;

		public event Action<ClanMemberModel> showProfile;
		public event Action<ClanMemberModel> promote;
		public event Action<ClanMemberModel> demote;
		public event Action<ClanMemberModel> discard;
		public event Action leave;

		private void Awake()
		{
			Util.GetGestureHandlers(this.gameObject).tap.Add(OnTap);
			tooltip.Component.showProfile += OnProfileButtonClicked;
			tooltip.Component.promote += OnPromoteButtonClicked;
			tooltip.Component.demote += OnDemoteButtonClicked;
			tooltip.Component.discard += OnDiscardButtonClicked;
			tooltip.Component.leave += OnLeaveButtonClicked;
			// Keeps the tooltip from being clipped by masks of the scrolling list it sits in.
			MaskedContent.SuppressMaskRecursive(tooltip.gameObject);
		}

		protected override void OnModelChanged()
		{
			memberElement.Setup(model);
			// Hiding on every model change closes a tooltip opened for the member this element
			// showed before it was reused.
			tooltip.Component.Hide();
		}

		public void SetupMyRole(ClanRole role)
		{
			myRole = role;
			// These named models are what the tooltip reads to decide which buttons to show; model
			// must already be set here.
			tooltip.Component.SetupNamedModels(new KeyValuePair<string, object>("me", myRole.Value),
				new KeyValuePair<string, object>("role", model.Role),
				new KeyValuePair<string, object>("mySlot", model.IsMe));
		}

		private bool OnTap(TapInfo ti)
		{
			// Plain members and non-members cannot manage others, so they skip the tooltip and go
			// straight to the profile.
			if (myRole == null || myRole.Value == ClanRole.Member)
			{
				OnProfileButtonClicked();
			}
			else
			{
				tooltip.Component.Show();
			}

			return false;
		}

		private void OnProfileButtonClicked()
		{
			if (showProfile != null)
			{
				showProfile(model);
			}
		}

		private void OnPromoteButtonClicked()
		{
			if (promote != null)
			{
				promote(model);
			}
		}

		private void OnDemoteButtonClicked()
		{
			if (demote != null)
			{
				demote(model);
			}
		}

		private void OnDiscardButtonClicked()
		{
			if (discard != null)
			{
				discard(model);
			}
		}

		private void OnLeaveButtonClicked()
		{
			if (leave != null)
			{
				leave();
			}
		}
	}
}
