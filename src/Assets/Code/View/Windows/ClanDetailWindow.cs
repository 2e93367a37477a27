/*
 * Displays one clan through a ClanInfoPanel and re-raises the panel's actions as window events.
 * Setup passes the viewed clan and, separately, the player's own clan to the panel. Awake
 * subscribes once, so panel clicks route to the private forwarders. Each forwarder raises its
 * event only when it has subscribers.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ClanDetailWindow : Window, ISetupable<ClanDetailWindow.Model>
	{
		public class Model
		{
			public ClanModel clanModel;
			/// <summary>
			/// The player's own clan, handed to SetupMyClan separately from the clan being viewed.
			/// The two may be the same clan or different ones.
			/// </summary>
			public ClanModel myClanModel;
		}

		[SerializeField]
		private ClanInfoPanel clanInfoPanel;

		public event Action<ClanMemberModel> showProfile;
		public event Action leave;
		public event Action settings;
		public event Action join;
		public event Action<ClanMemberModel> promote;
		public event Action<ClanMemberModel> demote;
		public event Action<ClanMemberModel> discard;
		public event Action openChest;


		bool wasSetup;
        
		protected override void Awake()
		{
            base.Awake();

			clanInfoPanel.onLeaveButtonClicked += OnLeaveButtonClicked;
			clanInfoPanel.onSettingsButtonClicked += OnSettingsButtonClicked;
			clanInfoPanel.onJoinButtonClicked += OnJoinButtonClicked;
			clanInfoPanel.showProfile += ShowProfile;
			clanInfoPanel.promote += Promote;
			clanInfoPanel.demote += Demote;
			clanInfoPanel.discard += Discard;
		}

		public void Setup(Model model)
		{
			clanInfoPanel.Setup(model.clanModel);
			clanInfoPanel.SetupMyClan(model.myClanModel);
			wasSetup = true;
		}

		private void OnLeaveButtonClicked()
		{
			if (leave != null)
				leave();
		}
		
		private void OnSettingsButtonClicked()
		{
			if (settings != null)
				settings();
		}

		private void OnJoinButtonClicked()
		{
			if (join != null)
				join();
		}
		
		/// <summary>
		/// Promote, Demote and Discard pass the affected member through unchanged for the caller to
		/// act on.
		/// </summary>
		private void Promote(ClanMemberModel member)
		{
			if (promote != null)
				promote(member);
		}

		private void Demote(ClanMemberModel member)
		{
			if (demote != null)
				demote(member);
		}

		private void Discard(ClanMemberModel member)
		{
			if (discard != null)
				discard(member);
		}

		private void ShowProfile(ClanMemberModel member)
		{
			if (showProfile != null)
				showProfile(member);
		}
	}
}
