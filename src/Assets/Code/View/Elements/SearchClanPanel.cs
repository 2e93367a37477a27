/*
 * Clan search screen. It reads a name from the input field and keeps a SearchClanRequestModel
 * between searches. It raises search, advancedSearch or detailsClicked for outside code to handle.
 * Its result list is rebuilt whenever SetupSearchResult is called, and Start shows an empty list
 * with a fresh request before any search.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class SearchClanPanel : MonoBehaviour
	{
		[SerializeField]
		private KeyboardInputInjector nameInput;
		[SerializeField]
		private ButtonInjector searchButton;
		[SerializeField]
		private Button advancedSearchButton;
		[SerializeField]
		private Button clearAdvancedSearchButton;
		[SerializeField]
		private VirtualElementGroup virtualGroup;
		[SerializeField]
		private ClanSearchInfoElement clanElementPrefab;
		[SerializeField]
		private GameObject headerElementPrefab;
		[SerializeField]
		private ToggleStateSwitch advancedSearchStateSwitch;

		/// <summary>
		/// A single shared request: searching writes Name into it in place, and clearing the
		/// advanced options resets it in place.
		/// </summary>
		private SearchClanRequestModel searchModel;

		public event Action<SearchClanRequestModel> search;
		public event Action<SearchClanRequestModel> advancedSearch;
		public event Action<ClanModel> detailsClicked;

		private void Awake()
		{
			searchButton.clicked += OnSearchButtonClicked;
			advancedSearchButton.clicked += OnAdvancedSearchButtonClicked;
			clearAdvancedSearchButton.clicked += OnClearAdvancedSearchButtonClicked;
		}

		private void Start()
		{
			// The layout is revalidated before the first result list is built.
			GetComponent<Widget>().RevalidateHierarchy();
			SetupSearchResult(new ClanModel[0]);
			SetupAdvancedSearch(new SearchClanRequestModel());
		}

		public void SetupSearchResult(IEnumerable<ClanModel> clans)
		{
			virtualGroup.elements.Clear();
			// A header row always comes first, even when the result is empty.
			virtualGroup.elements.Add(new VirtualElement(virtualGroup, headerElementPrefab));
			virtualGroup.AddWithSetupable<ClanSearchInfoElement, ClanModel>(clanElementPrefab, clans, delegate(ClanModel m, VirtualElement e)
			{
				// The click handler is attached in the creation callback because the group, not
				// this code, makes each entry's object.
				e.OnCreated.Add(delegate(VirtualElementGroup _g, VirtualElement _e, GameObject _go)
				{
					_go.GetComponent<ClanSearchInfoElement>().clicked += OnClanElementClicked;
				});
			});
			virtualGroup.NotifyElementListChanged();
		}

		public void SetupAdvancedSearch(SearchClanRequestModel searchModel)
		{
			this.searchModel = searchModel;
			// The toggle state follows the request's AdvancedSearch flag.
			advancedSearchStateSwitch.Switch(searchModel.AdvancedSearch);
		}

		private void OnSearchButtonClicked()
		{
			// Without a listener, the typed name is not copied into the request.
			if (search != null)
			{
				searchModel.Name = nameInput.Component.Text;
				search(searchModel);
			}
		}

		private void OnAdvancedSearchButtonClicked(Button button)
		{
			if (advancedSearch != null)
			{
				advancedSearch(searchModel);
			}
		}

		private void OnClearAdvancedSearchButtonClicked(Button button)
		{
			// Resets from the game's content data, then reapplies the model so the toggle shows
			// the cleared state.
			searchModel.ResetAdvanced(Game.Instance.content);
			SetupAdvancedSearch(searchModel);
		}

		private void OnClanElementClicked(ClanModel clanModel)
		{
			if (detailsClicked != null)
			{
				detailsClicked(clanModel);
			}
		}
	}
}
