/*
 * Shows clan avatars in a virtualized list and reports which one the player picks. Setup hands the
 * avatars to the virtual group and registers creation callbacks, so an element is wired to the
 * click handler and recorded only once the group instantiates its GameObject. Both click paths
 * redraw the selection on every recorded element. Only a real click raises avatarChoosen.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ChooseClanAvatarWindow : Window, ISetupable<ChooseClanAvatarWindow.Model>
	{
		public class Model
		{
			public IEnumerable<ClanAvatarContentModel> allAvatars;
			public ClanAvatarContentModel currentAvatar;
		}

		[SerializeField]
		private VirtualElementGroup virtualGroup;

		[SerializeField]
		private ClanAvatarElement countryPrefab;

		[SerializeField]
		private Mask mask;

		/// <summary>
		/// Holds only elements whose GameObjects have been created so far. Elements not yet
		/// instantiated are not in this list and get no selection update.
		/// </summary>
		private List<ClanAvatarElement> elements = new List<ClanAvatarElement>();

		public event Action<ClanAvatarContentModel> avatarChoosen;

		public void Setup(ChooseClanAvatarWindow.Model model)
		{
			virtualGroup.AddWithSetupable<ClanAvatarElement, ClanAvatarContentModel>
			(
				countryPrefab,
				model.allAvatars,
				(m, e) =>
				{
					e.OnCreated.Add(
						(_g, _e, _go) => _go.GetComponent<ClanAvatarElement>().clicked += OnAvatarClicked);
					e.OnCreated.Add(
						(_g, _e, _go) => elements.Add(_go.GetComponent<ClanAvatarElement>()));
				}
			);

			virtualGroup.NotifyElementListChanged();

			virtualGroup.elements.ForEach(e =>
			{
				e.OnCreated.Add(
					(_g, _e, _go) => mask.EnableThisMask());
			});

			// Runs with firstTime true, so the current avatar is highlighted without raising
			// avatarChoosen.
			OnAvatarClicked(model.currentAvatar, firstTime: true);
		}

		private void OnAvatarClicked(ClanAvatarContentModel avatar)
		{
			OnAvatarClicked(avatar, firstTime: false);
		}
		private void OnAvatarClicked(ClanAvatarContentModel avatar, bool firstTime)
		{
			elements.ForEach(e =>
				{
					e.SetupSelected(avatar);
				}
			);

			if (!firstTime && avatarChoosen != null)
				avatarChoosen(avatar);
		}
	}
}
