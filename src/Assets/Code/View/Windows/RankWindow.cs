/*
 * Fills a tabbed ranking window with duel, biggest fish, friends and clan panels from one Model,
 * and turns button clicks into outward events. Setup only stores the model. The panels are filled
 * by DoSetup, which runs once the model is set and Start has run, so Setup may come before or
 * after Start. Switching the duel radio buttons between global and country flips duelGlobal,
 * raises duelRankingChanged and refills every panel from the stored model. Clicks on the facebook
 * button, on clan entries and the biggest fish panel's full-rank request are passed on through
 * this window's own events and delegate.
 */
namespace Assets.Code.View.Windows {
	using Gui;
	using Dallato;
	using System;
	using UnityEngine;
	using View.Buttons;
	using View.Injectors;
	using Utils;
	using Model.Duels;
	using Model;
	using Gui.TemplatedInjectors;
	using System.Collections.Generic;
	using Model.Ranking;
	using Enums.Duels;
	using View.Elements;
	using View.TabbedPanels;
	using View.Elements.RankWindow;
	using Code.Model.Content.Setting;
	using Gui.StateSwitches;

    public class RankWindow : Window, ISetupable<RankWindow.Model> {

		/// <summary>
		/// Input for all panels. Any of the four ranking models may be null, and the matching panel
		/// is then skipped by DoSetup.
		/// </summary>
		public class Model {
			public DuelRankingModel DuelModel;
			public FishRankingModel FishRankingModel;
			public FriendsRankingModel FriendsModel;
			public ClanRankingModel ClanRankingModel;
			public SettingsContentModel Settings;
			public bool IsConnectedToFB;
			public int LastLeagueMinTrophies;
		}

		private Model model;

		[SerializeField]
		private DuelRankingPanel duelPanel;
		[SerializeField]
		private BiggestFishRankingPanel biggestFishPanel;
		[SerializeField]
		private FriendsRankingPanel friendsPanel;
		/// <summary>
		/// Added to biggestFishPanel.showFullRank in Awake, so handlers added here receive that
		/// panel's full-rank requests.
		/// </summary>
		public OrderedDelegate<FishRankingEntryModel> showFullRank = new OrderedDelegate<FishRankingEntryModel>();

		[SerializeField]
		private TabButtons tabButtons;

		[SerializeField]
		private TabButtonInjector duelButton;

		[SerializeField]
		private RankWindowPlayerEntryElementInjector duelPlayerElement;
		[SerializeField]
		private RadioButtons duelModelRadioButtons;
		[SerializeField]
		private RadioButtonInjector duelGlobalButton;
		[SerializeField]
		private PreviousLeagueStateSwitch previousLeagueStateSwitch;
		[SerializeField]
		private TimerTextContent timer;
		[SerializeField]
		private ButtonInjector connectToFacebookButton;
		[SerializeField]
		private RankWindowPlayerEntryElementInjector friendPlayerElement;
		[SerializeField]
		private PreviousRankElement[] previousLeagueElements;
		[SerializeField]
		private LeagueInfoTooltip leagueInfoTooltip;

		[SerializeField]
		private TabButtonInjector friendsRadioButton;
		[SerializeField]
		private TabButtonInjector biggestFishRadioButton;
		[SerializeField]
		private TabButtonInjector duelRadioButton;
		[SerializeField]
		private TabButtonInjector clanRadioButton;
		[SerializeField]
		private ClanRankingPanel clanRankingPanel;

		/// <summary>
		/// Set only at the end of Start, after the duel tab is selected. Setup checks it so panels
		/// are not filled before Start.
		/// </summary>
		private bool ready;

		/// <summary>
		/// True picks GlobalRanking and PlayerRankingEntry. False picks CountryRanking and
		/// PlayerLocalRankingEntry. Starts as global.
		/// </summary>
		private bool duelGlobal = true;

		public event Action connectToFacebookClicked;

		public event Action<DuelRankDownloadModel> duelRankingChanged;

		public event Action onBiggestFishShown;
		public event Action onFriendsShown;
		public event Action onClanRankingShown;

		/// <summary>
		/// GetElement's result is used with no check, so fishId must name an element the fish panel
		/// holds.
		/// </summary>
		public Vector3 GetElementPosition(string fishId) {
			return biggestFishPanel.GetElement(fishId).transform.position;
		}

		public void SetElementVisible(string fishId, bool visible) {
			biggestFishPanel.GetElement(fishId).gameObject.SetActive(visible);
		}

		protected override void Awake() {
			base.Awake();
			tabButtons.RegisterOnButtonSelectedCallback(OnTopTabSelected);
			duelModelRadioButtons.RegisterOnButtonSelectedCallback(OnDuelRankModeChanged);
			connectToFacebookButton.clicked += OnConnectToFacebookClicked;
			biggestFishPanel.showFullRank.Add(showFullRank.Invoke);
			clanRankingPanel.clanClicked += OnClanClicked;
		}

		protected override void Start() {
			base.Start();
			// Opens on the duel tab. A model given to Setup before this point is applied just
			// below.
			tabButtons.Select(duelButton.Component);
			ready = true;
			if (model != null) DoSetup();
		}

		public void Setup(Model model) {
			this.model = model;
			if (ready) DoSetup();
		}

		private void DoSetup() {
			SetupDuelRanking();
			SetupFishRanking();
			SetupFriendsRanking();
			SetupClanRanking();
			// The tooltip is set up even when every ranking model is null.
			leagueInfoTooltip.Setup(model.LastLeagueMinTrophies);
		}

		private void SetupFriendsRanking() {
			if (model.FriendsModel != null) {
				friendsPanel.Setup(new FriendsRankingPanel.Model(model.FriendsModel.FriendsRanking, model.IsConnectedToFB));
				friendPlayerElement.Setup(model.FriendsModel.PlayerRankingPlace);
			}
		}

		private void SetupDuelRanking() {
			if (model.DuelModel != null) {
				duelPanel.Setup(GetDuelPlayersList());

				// The player's own row follows the same global or country choice as the list above
				// it. A null entry leaves the row as it was.
				if (duelGlobal) {
					if (model.DuelModel.PlayerRankingEntry != null)
						duelPlayerElement.Setup(model.DuelModel.PlayerRankingEntry);
				} else if (model.DuelModel.PlayerLocalRankingEntry != null) {
					duelPlayerElement.Setup(model.DuelModel.PlayerLocalRankingEntry);
				}

				// With a non-empty previous league, the copied entries are spread over the fixed
				// previousLeagueElements slots. For example, with 3 slots and 2 entries, slots 0
				// and 1 get entries and slot 2 gets null. A null or empty list shows the
				// no-previous-league state instead.
				if (model.DuelModel.PreviousLeague != null && model.DuelModel.PreviousLeague.Count > 0) {
					List<DuelRankingEntryModel> previousLeague = new List<DuelRankingEntryModel>(model.DuelModel.PreviousLeague);
					previousLeagueStateSwitch.Switch(PreviousLeagueStateSwitch.State.CURRENT_LEAGUE);

					for (int i=0;i<this.previousLeagueElements.Length;i++) {
						if (i < previousLeague.Count) {
							previousLeagueElements[i].Setup(previousLeague[i]);
						} else {
							previousLeagueElements[i].Setup(null);
						}
					}
				} else { 
					previousLeagueStateSwitch.Switch(PreviousLeagueStateSwitch.State.NO_PREVIOUS_LEAGUE);
				}

				timer.Timestamp = model.DuelModel.TimeToEnd;
			} else {
				// Without a duel model only the switch changes. duelPanel, the player row and the
				// timer keep whatever they showed before.
				previousLeagueStateSwitch.Switch(PreviousLeagueStateSwitch.State.PREVIOUS_LEAGUE);
			}
		}

		private void SetupFishRanking() {
			if (model.FishRankingModel != null) {
				// Settings are passed to the fish panel before its ranking model.
				biggestFishPanel.Setup(model.Settings);
				biggestFishPanel.Setup(model.FishRankingModel);
			}
		}

		private void SetupClanRanking() {
			if (model.ClanRankingModel != null) {
				clanRankingPanel.Setup(model.ClanRankingModel);
			}
		}

		private IEnumerable<DuelRankingEntryModel> GetDuelPlayersList() {
			return duelGlobal ? model.DuelModel.GlobalRanking : model.DuelModel.CountryRanking;
		}

		private void OnDuelRankModeChanged(Button button) {
			// Any button other than the global one counts as country mode.
			duelGlobal = button == duelGlobalButton.Component;
			NotifyStateChanged(duelGlobal ? DuelRankDownloadModel.GLOBAL : DuelRankDownloadModel.COUNTRY);
			// Refills every panel, not only the duel one, from the model already stored. DoSetup
			// reads model, so Setup must have run first.
			DoSetup();
		}

		/// <summary>
		/// Raises the show event that matches the selected tab. The duel tab instead raises
		/// duelRankingChanged with the current global or country mode.
		/// </summary>
		void OnTopTabSelected(Button button) {
			if (button == friendsRadioButton.Component && onFriendsShown != null)
				onFriendsShown();
			if (button == biggestFishRadioButton.Component && onBiggestFishShown != null)
				onBiggestFishShown();
			if (button == duelRadioButton.Component)
				NotifyStateChanged(duelGlobal ? DuelRankDownloadModel.GLOBAL : DuelRankDownloadModel.COUNTRY);
			if (button == clanRadioButton.Component && onClanRankingShown != null)
				onClanRankingShown();
		}

		void OnConnectToFacebookClicked() {
			if (connectToFacebookClicked != null)
				connectToFacebookClicked();
		}

		void NotifyStateChanged(DuelRankDownloadModel mode) {
			if (duelRankingChanged != null)
				duelRankingChanged(mode);
		}

		private void OnClanClicked(ClanModel clanModel) {
			if (clanClicked != null)
				clanClicked(clanModel);
		}

		/// <summary>
		/// Raised with the clan that clanRankingPanel reported as clicked.
		/// </summary>
		public event Action<ClanModel> clanClicked;
	}
}
