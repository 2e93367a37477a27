using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Components.StatusBar;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.Animations;
using Assets.Code.View.Elements;
using Assets.Code.View.Tutorial;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
	/// <summary>
	/// Base of every window: a widget that the WindowManager puts on its layer, opens, shows or hides behind
	/// bigger windows and closes. Its events carry the requests of its elements to the state that shows it.
	/// </summary>
	[RequireComponent(typeof(Widget))]
	public class Window : MonoBehaviour
	{
		[SerializeField]
		private WindowLayer layer = WindowLayer.WINDOW;

		[SerializeField]
		private WindowSize windowSize = WindowSize.FULLSCREEN;

		[SerializeField]
		private bool showFishery;

		[SerializeField]
		private string oldStateAnimation;

		[SerializeField]
		private string newStateAnimation;

		[SerializeField]
		private ButtonInjector closeButton;

		public event Action closeWindowEvent;
		public event Action<FishContentModel> fishTaped;
		public event Action<List<BasePerkModel>> perkPreviewTaped;
		public event Action<LeagueContentModel> leagueTaped;
		public event Action<string> openPlayerProfile;
		public event Action<LureModel> lureInfo;
		public event Action<LureModel> lureUpgrade;
		public event Action<long> openClanInfo;
		public event Action inbox;

		private readonly StatusBar stubStatusBar = new StubStatusBar();
		private readonly List<TutorialElement> tutorialElements = new List<TutorialElement>();
		private Game game;
		private ContentModel content;
		private TutorialModel tutorial;
		private bool isShown = true;
		private bool sharedElementsInitialized;
		private bool sharedElementsFirstInitialized;

		public Widget Widget
		{
			get { return GetComponent<Widget>(); }
		}

		public WindowLayer Layer
		{
			get { return layer; }
		}

		public WindowSize WindowSize
		{
			get { return windowSize; }
		}

		public bool ShowFishery
		{
			get { return showFishery; }
		}

		public bool IsShown
		{
			get { return isShown; }
		}

		public virtual bool LogOpen
		{
			get { return true; }
		}

		public string WindowName
		{
			get { return GetType().Name; }
		}

		public string OldStateAnimation
		{
			get { return oldStateAnimation; }
		}

		public string NewStateAnimation
		{
			get { return newStateAnimation; }
		}

		public bool IsPaused { get; private set; }

		/// <summary>
		/// Blocks or lets through the gestures on this window's elements.
		/// </summary>
		public Dallato.Input.GestureFilter GestureFilter
		{
			get { return GetComponent<Dallato.Input.GestureFilter>() ?? gameObject.AddComponent<Dallato.Input.GestureFilter>(); }
		}

		public bool SharedElementsAnyInitialized
		{
			get { return GetComponentsInChildren<SharedMenuElement>(true).Any(e => e.Element != null); }
		}

		public bool IsDuringStateAnimation { get; set; }

		public bool IsForcedToBeOnTopDuringStateAnimation { get; set; }

		public virtual StatusBar StatusBar
		{
			get { return stubStatusBar; }
		}

		protected virtual void Awake()
		{
			if (closeButton != null)
			{
				closeButton.clicked += OnCloseButtonClicked;
			}
		}

		protected virtual void Start()
		{
		}

		protected virtual void OnEnable()
		{
		}

		protected virtual void OnDisable()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		public virtual void Open()
		{
			gameObject.SetActive(true);
		}

		/// <summary>
		/// Closes the window and calls onClosed once it is closed; true when that happened at once.
		/// </summary>
		public virtual bool Hide(Action<Window> onClosed)
		{
			onClosed(this);
			return true;
		}

		public void SetVisible(bool visible)
		{
			isShown = visible;
			gameObject.SetActive(visible);
		}

		/// <summary>
		/// Told when its state is about to go back and close it.
		/// </summary>
		public virtual void OnCloseNotified()
		{
		}

		/// <summary>
		/// While paused behind another state, the window's tutorial elements switch off, unless it keeps them.
		/// </summary>
		public void NotifyPaused(bool paused)
		{
			IsPaused = paused;
			if (paused && CanSuppressTutorial())
			{
				tutorialElements.ForEach(e => e.ForceEnabled(false));
			}
		}

		protected virtual bool CanSuppressTutorial()
		{
			return true;
		}

		public BaseStateAnimation GetAnimation(string name)
		{
			return GetComponents<BaseStateAnimation>().FirstOrDefault(a => a.Name == name);
		}

		public void InitializeSharedElements()
		{
			if (sharedElementsInitialized)
			{
				return;
			}
			sharedElementsInitialized = true;
			foreach (SharedMenuElement element in GetComponentsInChildren<SharedMenuElement>(true))
			{
				element.Initialize();
			}
			if (!sharedElementsFirstInitialized)
			{
				sharedElementsFirstInitialized = true;
				OnSharedElementsFirstInitialized();
			}
			OnSharedElementsInitialized();
		}

		public void ReleaseSharedElements()
		{
			if (!sharedElementsInitialized)
			{
				return;
			}
			sharedElementsInitialized = false;
			OnSharedElementsReleased();
			foreach (SharedMenuElement element in GetComponentsInChildren<SharedMenuElement>(true))
			{
				element.Release();
			}
		}

		protected virtual void OnSharedElementsFirstInitialized()
		{
		}

		protected virtual void OnSharedElementsInitialized()
		{
		}

		protected virtual void OnSharedElementsReleased()
		{
		}

		/// <summary>
		/// Hands the game, content and tutorial to the tutorial elements of this window, those added later too.
		/// </summary>
		public void SetupTutorial(Game game, ContentModel content, TutorialModel tutorial)
		{
			this.game = game;
			this.content = content;
			this.tutorial = tutorial;
			tutorialElements.ForEach(SetupTutorialElement);
		}

		public void AddTutorialElement(TutorialElement element)
		{
			tutorialElements.Add(element);
			if (tutorial != null)
			{
				SetupTutorialElement(element);
			}
		}

		public void RefreshDisableElements()
		{
			if (tutorial != null)
			{
				tutorialElements.OfType<TutorialDisableElement>().ToList().ForEach(e => e.Setup(tutorial));
			}
		}

		private void SetupTutorialElement(TutorialElement element)
		{
			element.Setup(game, content);
			element.Setup(tutorial);
		}

		protected virtual void OnCloseButtonClicked()
		{
			DelegateHelper.Invoke(closeWindowEvent);
		}

		public void OnInboxTap()
		{
			DelegateHelper.Invoke(inbox);
		}

		public void OnFishTaped(FishContentModel model)
		{
			DelegateHelper.Invoke(fishTaped, model);
		}

		public void OnPerkPreviewTaped(List<BasePerkModel> perks)
		{
			DelegateHelper.Invoke(perkPreviewTaped, perks);
		}

		public void OnLeagueIconTaped(LeagueContentModel league)
		{
			DelegateHelper.Invoke(leagueTaped, league);
		}

		public void OpenPlayerProfile(string playerId)
		{
			DelegateHelper.Invoke(openPlayerProfile, playerId);
		}

		public void OnLureInfo(LureModel lureModel)
		{
			DelegateHelper.Invoke(lureInfo, lureModel);
		}

		public void OnLureUpgrade(LureModel lureModel)
		{
			DelegateHelper.Invoke(lureUpgrade, lureModel);
		}

		public void OnClanClicked(long clanId)
		{
			DelegateHelper.Invoke(openClanInfo, clanId);
		}
	}
}
