/*
 * Main screen used during the tutorial. It relays clicks on cast, card album, how-to-play, the
 * story quest's championship link and the offer pack as events, and exposes its status bar through
 * the StatusBar override. Callers push state in through SetupOfferPack, SetupLure and
 * SetupStoryQuest, which show or hide parts of the screen depending on what they get.
 */
using Assets.Code.Components.StatusBar;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class FTUE_MainscreenWindow : Window
	{
		[SerializeField]
		private ButtonInjector castButton;
		[SerializeField]
		private CardAlbumButtonInjector cardAlbumButton;
		[SerializeField]
		private GameObject howToPlayButton;
		[SerializeField]
		private StatusBarElementInjector statusBar;
		[SerializeField]
		private StoryQuestsElementInjector storyQuest;
		[SerializeField]
		private ButtonInjector offerPackButton;

		[SerializeField]
		private FTUE_FishCondition[] fishConditions;

		public event Action onCastButtonClicked;
		public event Action onCardAlbumClicked;
		public event Action howToPlayClicked;
		public event Action championshipClicked;
		public event Action<OfferPackModel> offerPackClicked;

		/// <summary>
		/// Pack last given to SetupOfferPack, passed out by offerPackClicked.
		/// </summary>
		private OfferPackModel offerPack;

		protected override void Awake()
		{
			base.Awake();
			castButton.clicked += OnCastButtonClicked;
			cardAlbumButton.Component.clicked += OnCardAlbumButtonClicked;
			storyQuest.Component.championshipClicked += OnChampionshipButtonClicked;
			// The how-to-play button is handled as a tap gesture instead of through a
			// ButtonInjector.
			Util.GetGestureHandlers(howToPlayButton).tap.Add(OnHowToPlayButtonClicked);
			offerPackButton.clicked += OnOfferPackClicked;
		}

		public override StatusBar StatusBar
		{
			get
			{
				return statusBar;
			}
		}

		public void SetupOfferPack(OfferPackModel model)
		{
			offerPack = model;
			// A null pack hides the button, so it can't be clicked with no pack to pass out.
			offerPackButton.gameObject.SetActive(model != null);
		}

		private void OnOfferPackClicked()
		{
			if (offerPackClicked != null)
				offerPackClicked(offerPack);
		}

		private void OnCastButtonClicked()
		{
			if (onCastButtonClicked != null)
				onCastButtonClicked();
		}

		private void OnCardAlbumButtonClicked()
		{
			if (onCardAlbumClicked != null)
				onCardAlbumClicked();
		}

		private bool OnHowToPlayButtonClicked(TapInfo ti)
		{
			if (howToPlayClicked != null)
				howToPlayClicked();
			return true;
		}

		public void SetupLure(LureModel lureModel)
		{
			cardAlbumButton.Component.Setup(lureModel);

			// Null entries in fishConditions are skipped.
			fishConditions.Where(f => f != null).ForEach(f =>
			{
				f.SetupLure(lureModel);
			});
		}

		public void SetupStoryQuest(FisheryModel model)
		{
			// model must not be null; the quest panel is hidden when there is no current story
			// quest and set up from the model otherwise.
			if(model.CurrentStoryQuest == null)
			{
				storyQuest.gameObject.SetActive(false);
			}
			else
			{
				storyQuest.gameObject.SetActive(true);
				this.storyQuest.Component.Setup(model);
			}
		}

		private void OnChampionshipButtonClicked()
		{
			if (championshipClicked != null)
				championshipClicked();
		}
	}
}
