/*
 * Shows a clan's chest through ClanChestInfoPanel and raises openChest when the panel's open
 * action fires. Setup passes only clanModel from the Model to the panel.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ClanPackWindow : Window, ISetupable<ClanPackWindow.Model>
	{
		public class Model
		{
			public ClanModel clanModel;
			public ClanModel myClanModel;
		}

		[SerializeField]
		private ClanChestInfoPanel chestInfoPanel;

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

			chestInfoPanel.open += OpenChest;
		}

		public void Setup(Model model)
		{
			chestInfoPanel.Setup(model.clanModel);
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
		
		private void ShowProfile(ClanMemberModel member)
		{
			// Raises no event. It opens the profile through the base OpenPlayerProfile using the
			// member's profile id.
			OpenPlayerProfile(member.Profile.Id);
		}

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

		private void OpenChest()
		{
			// The null check keeps an open with no subscribers from throwing.
			if (openChest != null)
				openChest();
		}
	}
}
