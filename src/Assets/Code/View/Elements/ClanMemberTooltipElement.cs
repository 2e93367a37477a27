/*
 * Tooltip of actions on a clan member. Its visible buttons come from the named models me, role and
 * mySlot: on the viewer's own row only leave is shown, and on other rows promote, demote and
 * discard each depend on the helper's rules for the viewer's role against the member's role. Every
 * button hides the tooltip and then raises its matching event.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanMemberTooltipElement : TooltipElement
	{
		[SerializeField] private ButtonInjector profileButton;
		[SerializeField] private ButtonInjector promoteButton;
		[SerializeField] private ButtonInjector demoteButton;
		[SerializeField] private ButtonInjector discardButton;
		[SerializeField] private ButtonInjector leaveButton;
		[SerializeField] private Dallato.PackLayout packLayout;

		public event Action showProfile;
		public event Action promote;
		public event Action demote;
		public event Action discard;
		public event Action leave;

		protected override void Awake()
		{
			base.Awake();
			profileButton.clicked += OnProfileButtonClicked;
			promoteButton.clicked += OnPromoteButtonClicked;
			demoteButton.clicked += OnDemoteButtonClicked;
			discardButton.clicked += OnDiscardButtonClicked;
			leaveButton.clicked += OnLeaveButtonClicked;
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			var me = GetModel<ClanRole>("me");
			var role = GetModel<ClanRole>("role");
			// mySlot defaults to false when not given, so the row is treated as another member's.
			var mySlot = GetModelWithDefaultValue<bool>("mySlot", false);
			promoteButton.gameObject.SetActive(!mySlot && ClanModelHelper.CanPromote(me, role));
			demoteButton.gameObject.SetActive(!mySlot && ClanModelHelper.CanDemote(me, role));
			discardButton.gameObject.SetActive(!mySlot && ClanModelHelper.CanDiscard(me, role));
			// Leave is offered only on the viewer's own row, where the management buttons are all
			// hidden.
			leaveButton.gameObject.SetActive(mySlot);
			// Revalidated after toggling buttons so the layout packs only the visible ones.
			packLayout.Revalidate();
		}

		private void OnBlendeClicked()
		{
			Hide();
		}

		private void OnProfileButtonClicked()
		{
			// Hiding before raising the event keeps the tooltip closed even if a handler opens
			// another view.
			Hide();
			if (showProfile != null)
			{
				showProfile();
			}
		}

		private void OnPromoteButtonClicked()
		{
			Hide();
			if (promote != null)
			{
				promote();
			}
		}

		private void OnDemoteButtonClicked()
		{
			Hide();
			if (demote != null)
			{
				demote();
			}
		}

		private void OnDiscardButtonClicked()
		{
			Hide();
			if (discard != null)
			{
				discard();
			}
		}

		private void OnLeaveButtonClicked()
		{
			Hide();
			if (leave != null)
			{
				leave();
			}
		}
	}
}
