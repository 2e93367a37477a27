/*
 * Shows a clan's details with a scrollable list whose first entry is the clan info slot, followed
 * by one detail element per member. Each model change rebuilds the virtual group, hooking every
 * created member element so its profile, promote, demote, discard and leave requests surface as
 * this panel's events. The viewer's own membership (Model.Me) decides whether members get
 * role-dependent tooltips and whether the leave and settings buttons appear. SetupMyClan must be
 * called separately with the viewer's current clan to decide the join button.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanInfoPanel : ElementModelListener<ClanModel>
	{
		[SerializeField] private ButtonInjector leaveButton;
		[SerializeField] private ButtonInjector settingsButton;
		[SerializeField] private ButtonInjector joinButton;
		[SerializeField] private ClanInfoElement clanElement;
		[SerializeField] private VirtualElementGroup playerVirtualGroup;
		[SerializeField] private ClanMemberDetailElement memberPrefab;
		[SerializeField] private ToggleStateSwitch applicationSendStateSwitch;
		[SerializeField] private ClanInfoElement clanInfoSlot;



		/// <summary>
		/// Raised both by the panel's leave button and by the leave action in the viewer's own
		/// member tooltip.
		/// </summary>
		public event Action onLeaveButtonClicked;

		public event Action onSettingsButtonClicked;
		public event Action onJoinButtonClicked;
		public event Action<ClanMemberModel> showProfile;
		public event Action<ClanMemberModel> promote;
		public event Action<ClanMemberModel> demote;
		public event Action<ClanMemberModel> discard;

		private void Awake()
		{
			leaveButton.clicked += OnLeaveButtonClicked;
			settingsButton.clicked += OnSettingsButtonClicked;
			joinButton.clicked += OnJoinButtonClicked;
			// Set so the base listener still delivers model changes while the panel is inactive,
			// keeping it current when reopened.
			receiveOnModelChangedWhenNotActive = true;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
		}

		protected override void OnModelChanged()
		{
			// The group is cleared before adding, so each model change replaces the list instead
			// of appending to it.
			playerVirtualGroup.elements.Clear();

			// The existing clan info slot object is placed first, ahead of the members, and is set
			// up with the current clan each time.
			playerVirtualGroup.AddOriginalObjects(new GameObject[] { clanInfoSlot.gameObject }, (go, e, i) => { go.GetComponent<ClanInfoElement>().Setup(Model); });

			playerVirtualGroup.AddWithSetupable(memberPrefab, Model.Members, (m, e) =>
			{
				// OnCreated runs when an element object is created, so event handlers are attached
				// once per object rather than on every setup.
				e.OnCreated.Add((_g, _e, _go) => OnElementCreated(_go.GetComponent<ClanMemberDetailElement>()));
				// Members get the viewer's role only when the viewer belongs to this clan;
				// otherwise their role stays unset and a tap opens the profile directly.
				if (Model.Me != null)
				{
					// Runs After the normal setup so the member model is already set when
					// SetupMyRole reads its role and IsMe.
					e.OnSetup.Add(BaseOrderedDelegate.Priority.After, (_g, _e, _go) => _go.GetComponent<ClanMemberDetailElement>().SetupMyRole(Model.Me.Role));
				}
			});

			playerVirtualGroup.NotifyElementListChanged();

			clanElement.Setup(Model);
			this.applicationSendStateSwitch.Switch(Model.ApplicationSend);

			this.leaveButton.gameObject.SetActive(Model.Me != null);
			// Settings show only for a member whose role the helper allows to edit the clan; a
			// non-member sees neither leave nor settings.
			this.settingsButton.gameObject.SetActive(Model.Me != null && ClanModelHelper.CanEditClan(Model.Me.Role));
		}

		private void OnElementCreated(ClanMemberDetailElement element)
		{
			element.showProfile += ShowProfile;
			element.promote += Promote;
			element.demote += Demote;
			element.discard += Discard;
			element.leave += OnLeaveButtonClicked;
		}

		private void ShowProfile(ClanMemberModel member)
		{
			if (showProfile != null)
			{
				showProfile(member);
			}
		}

		private void Promote(ClanMemberModel member)
		{
			if (promote != null)
			{
				promote(member);
			}
		}

		private void Demote(ClanMemberModel member)
		{
			if (demote != null)
			{
				demote(member);
			}
		}

		private void Discard(ClanMemberModel member)
		{
			if (discard != null)
			{
				discard(member);
			}
		}

		/// <summary>
		/// Join shows only when the viewer has no clan, is not in this clan and has no pending
		/// application; e.g. an application already sent hides it.
		/// </summary>
		public void SetupMyClan(ClanModel clanModel)
		{
			this.joinButton.gameObject.SetActive(clanModel == null && Model.Me == null && !Model.ApplicationSend);
		}

		private void OnLeaveButtonClicked()
		{
			if (onLeaveButtonClicked != null)
			{
				onLeaveButtonClicked();
			}
		}

		private void OnSettingsButtonClicked()
		{
			if (onSettingsButtonClicked != null)
			{
				onSettingsButtonClicked();
			}
		}

		private void OnJoinButtonClicked()
		{
			if (onJoinButtonClicked != null)
			{
				onJoinButtonClicked();
			}
		}
	}
}
