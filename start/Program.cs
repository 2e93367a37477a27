// The start: does the engine's part at launch and no more. Unity loads the scene "splash", whose
// object carries the LoadGameController that loads the scene "game", whose root object carries
// Game; the scenes are not written, so the start builds them when the engine stand-in asks. The
// game scene's prefabs hold what their serialized fields would (the custom configs of configs.json,
// the lockit file, the music entries, the window paths, how many parts a prefab's arrays hold where
// the code cannot say, the scrolls' lists, the toggles, the perk buttons' states), the scene's own
// objects carry the default options, the UI root and the resource animation, and a tester picks the
// first custom config in the game's config window.
// The server stand-in runs beside the game on the first config's port. Usage: Start [seconds].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using Assets.Code;
using Assets.Code.Controllers.Animations;
using Assets.Code.Controllers.Animations.RodLines;
using Assets.Code.Controllers.Game;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Managers;
using Assets.Code.Managers.Configs;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Assets.Code.Utils.SerializableDictionaries;
using Assets.Code.Utils.StateSwitches;
using Assets.Code.Utils.StateSwitches.Parameter;
using Assets.Code.View.Buttons;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Animated;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Minigame;
using Assets.Code.View.Elements.Profile;
using Assets.Code.View.Elements.RankWindow;
using Assets.Code.View.Injectors;
using Assets.Code.View.Panels;
using Assets.Code.View.Sliders;
using Assets.Code.View.Tutorial;
using Assets.Code.View.Windows;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using Dallato.Options;
using Dallato.Scrolls;
using Server;
using UnityEngine;
using UnityEngine.SceneManagement;
using Button = Assets.Code.Gui.Button;

public static class Program
{
	public static int Main(string[] args)
	{
		double seconds = args.Length > 0 ? double.Parse(args[0], CultureInfo.InvariantCulture) : double.MaxValue;
		string configs = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "configs.json"));
		using (new GameServer(ReadConfigs(configs)[0].TcpServerPort))
		{
			Launch(configs);
			EngineLoop.Run(seconds);
			Game game = Game.Instance;
			Debug.Log("Game state at the end of the run: " + (game == null || game.GameStateMachine.CurrentState == null ? "none" : game.GameStateMachine.CurrentState.Name));
		}
		return 0;
	}

	// Makes the engine build the scenes as Unity loads them, beginning with "splash"; the configs are
	// a JSON array of the ConfigManager prefab's custom configs, of which the tester picks the first.
	public static void Launch(string configs)
	{
		string choice = JsonDocument.Parse(configs).RootElement[0].GetProperty("name").GetString();
		EngineLoop.PartCount = PartCount;
		EngineLoop.BuildScene = name =>
		{
			if (name == "splash") BuildSplashScene();
			else if (name == "game") BuildGameScene(ReadConfigs(configs), choice);
		};
		EngineLoop.PrefabContent = GivePrefabContent;
		SceneManager.LoadScene("splash");
	}

	private static void BuildSplashScene()
	{
		var controller = new GameObject("LoadGameController");
		controller.SetActive(false);
		SetField(controller.AddComponent<LoadGameController>(), "textAsset", Resources.Load<TextAsset>("lockit"));
		controller.SetActive(true);
	}

	private static void BuildGameScene(ConfigModel[] customConfigs, string choice)
	{
		var game = new GameObject("Game");
		game.SetActive(false);
		var component = game.AddComponent<Game>();
		SetField(Prefab<ConfigManager>(component, "configManagerPrefab"), "customConfigs", customConfigs);
		SetField(Prefab<LockitManager>(component, "lockitManagerPrefab"), "textAsset", Resources.Load<TextAsset>("lockit"));
		SetField(Prefab<SoundManager>(component, "soundManagerPrefab"), "music",
			Enum.GetValues(typeof(MusicType)).Cast<MusicType>().Select(type => new MusicEntry { Type = type, Snapshot = type.ToString() }).ToArray());
		SetField(Prefab<WindowManager>(component, "windowManagerPrefab"), "windowPaths", WindowPaths());
		GiveClanTabs();
		PlaceTutorialElements();
		FillTables(Prefab<StaticManager>(component, "staticManagerPrefab"));
		GiveFileLogger(Prefab<LoggerManager>(component, "loggerManagerPrefab"));
		var defaults = new GameObject("SceneElements", typeof(SharedMenuElementManager), typeof(DefaultTooltipOptions), typeof(DefaultTextContentOptions),
			typeof(DefaultCarouselAlikeBehaviourOptions), typeof(DefaultAdvancedScrollBehaviourOptions), typeof(ClaimResourceAnimation));
		foreach (MonoBehaviour options in defaults.GetComponents<MonoBehaviour>()) GiveOptionsValues(options.GetType().GetField("options", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(options));
		// The coins and gems won fly to the status bar, five at a time.
		foreach (string resource in new[] { "defaultSCOptions", "defaultHCOptions" })
		{
			object options = Field<object>(defaults.GetComponent<ClaimResourceAnimation>(), resource);
			GiveOptionsValues(options);
			Field<IntOption>(options, "elementsAmount").Setup(OptionSource.Value, 5);
		}
		new GameObject("Root", typeof(Root), typeof(GestureDetector)); // the scene's UI root, which windows are moved to
		game.AddComponent<Tester>().configName = choice;
		game.SetActive(true);
	}

	// How many parts the prefabs place in an array where the code cannot say (the engine's placeholders give others none).
	private static int PartCount(Type script, string field)
	{
		var counts = new (Type script, string field, int count)[]
		{
			(typeof(PageScroll), "pages", 3), // a wrapped page scroll keeps a page on each side of the current one
			(typeof(MainscreenWindow), "buffInjectors", Enum.GetValues(typeof(BuffType)).Length), // a slot for each buff
			(typeof(MainscreenWindow), "timedBoosters", 3), // a slot for each of the player's timed boosters
			(typeof(FTUE_ChooseFishWindow), "elements", 2), // the tutorial's lures to choose from
			(typeof(ContestChooseFishWindow), "cardInjectors", 3), // up to three fish to choose for a duel
			(typeof(ContestMainscreenLuresElement), "lureCards", 3), // up to three cards (ContestCardsChangerStateSwitch)
			(typeof(ContestMainscreenWindow), "buffInjectors", Enum.GetValues(typeof(BuffType)).Length),
			(typeof(ClaimShowEventRewardWindow), "elements", 3), // the rewards shown at once
			(typeof(ChampionshipWindow), "fishElementInjectors", 3), // a championship's fish
			(typeof(FTUE_ChampionshipWindow), "fishElementInjectors", 3),
			(typeof(FTUE_ChampionshipWindow), "thumbnailsTooltip", 3), // a tooltip over each fish
			(typeof(BoosterCardsWindow), "draftCards", 3), // up to three cards to draft from (DraftCardsStateSwitch)
			(typeof(BoosterCardsWindow), "secondDraftCards", 3),
			(typeof(StarsPanel), "lureLevelStarElementInjectors", Enum.GetValues(typeof(FishSize)).Length), // a star for each fish size, enough for a lure's power
			(typeof(GearPerkLotteryElement), "slotPanels", 3), // the lottery's panels, rolling one after another
			(typeof(GearPerkLotteryPanel), "slots", 5), // a panel's perks (the lottery's slotPanelItemsCount)
			(typeof(PerkShuffleButtonsPanel), "shuffleButtons", 3), // a button for each shuffle that a perk slot offers
			(typeof(RewardsWindow), "rewardElements", 4), // up to four rewards at once (RewardsWindowScaleRewardsStateSwitch)
			(typeof(LevelUpAnimationWindow), "rewards", 4), // the level's reward items, up to four as the rewards window shows them
			(typeof(ClanDonationSummaryWindow), "givers", 5), // the members who gave to an ask, a name each
			(typeof(ShortEventRewardElement), "hideAnimation", 1), // the animation that hides a tapped reward
			(typeof(Assets.Code.Gui.Tweens.ContestWinLooseWinnerAnimation), "hooks", 5), // a hook for each anchor that a won duel earns, up to a duel booster's
		};
		return counts.Where(c => c.script.IsAssignableFrom(script) && c.field == field).Select(c => c.count).FirstOrDefault();
	}

	// The prefab (not written: a blank one) that a serialized field of the scene's Game holds.
	private static T Prefab<T>(Game game, string field) where T : Component
	{
		var prefab = Resources.Load<T>(typeof(T).Name);
		SetField(game, field, prefab);
		return prefab;
	}

	// Each window's prefab path, as the WindowManager prefab lists them, and a blank prefab there carrying the window.
	private static StringStringSortedDictionary WindowPaths()
	{
		var types = typeof(Window).Assembly.GetTypes().Where(t => typeof(Window).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters).ToList();
		var paths = new StringStringSortedDictionary();
		SetField(paths, "keys", types.Select(t => t.FullName).ToList());
		SetField(paths, "values", types.Select(t => "Windows/" + t.Name).ToList());
		foreach (Type type in types)
		{
			var prefab = Resources.Load<GameObject>("Windows/" + type.Name);
			if (prefab.GetComponent(type) == null) prefab.AddComponent(type);
		}
		return paths;
	}

	// The clan window's tabs for each role of the player, as its prefab lists them: the fields' names say which, the code cannot.
	private static void GiveClanTabs()
	{
		var window = Resources.Load<GameObject>("Windows/" + nameof(ClanWindow)).GetComponent<ClanWindow>();
		var member = new List<ClanWindow.TabType> { ClanWindow.TabType.ClanInfo, ClanWindow.TabType.ClanWall, ClanWindow.TabType.ClanPack };
		SetField(window, "tabsWhenNotInClan", new List<ClanWindow.TabType> { ClanWindow.TabType.CreateClan, ClanWindow.TabType.SearchClan });
		SetField(window, "tabsWhenInClan", member);
		SetField(window, "tabsWhenLeader", member.Concat(new[] { ClanWindow.TabType.Applications }).ToList());
	}

	// The tutorial's elements that the windows' prefabs carry, each on a child of its window: the tutor on the tutorial's main
	// screen, who tells the choice of fish; the claim of the championship's ministep when the tutorial's championship window
	// shows; the question for push notifications on the main screen.
	private static void PlaceTutorialElements()
	{
		TutorialElement(typeof(FTUE_MainscreenWindow), typeof(TutorialTutorElement), null);
		TutorialElement(typeof(FTUE_ChampionshipWindow), typeof(TutorialClaimElement), "ftue_step_3_quest");
		TutorialElement(typeof(MainscreenWindow), typeof(FTUE_PushNotificationElement), "ftue_push_notification");
	}

	// An element on a child of the window's prefab, enabled at the ministep (at any ministep where null).
	private static void TutorialElement(Type window, Type type, string ministep)
	{
		var prefab = Resources.Load<GameObject>("Windows/" + window.Name);
		if (prefab.GetComponentsInChildren(type, true).Length > 0) return;
		var child = new GameObject(type.Name);
		child.SetActive(false);
		child.transform.SetParent(prefab.transform, false);
		var element = (TutorialElement)child.AddComponent(type);
		var groups = new List<TutorialConditionGroup>();
		if (ministep != null)
		{
			var condition = new TutorialCondition();
			SetField(condition, "type", TutorialCondition.ConditionType.MINISTEP_MATCH);
			SetField(condition, "ministep", ministep);
			groups.Add(new TutorialConditionGroup { conditions = new[] { condition } });
		}
		SetField(element, "conditions", groups);
		SetField(element, "localSteps", new string[0]);
		if (element is TutorialTutorElement tutor)
		{
			SetField(tutor, "tags", new List<string> { "ftue_choose_fish" });
			SetField(tutor, "replaceTextsForNextTime", new string[0]);
		}
		child.SetActive(true);
	}

	// A prefab's tables by an enum (colours; sprites, which are art and blank) hold an entry for each value.
	private static void FillTables(Component prefab)
	{
		foreach (FieldInfo field in prefab.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
		{
			Type table = field.FieldType;
			while (table != null && !(table.IsGenericType && table.GetGenericTypeDefinition() == typeof(SerializableIDictionary<,,>))) table = table.BaseType;
			if (table == null || !table.GetGenericArguments()[1].IsEnum) continue;
			Type key = table.GetGenericArguments()[1], value = table.GetGenericArguments()[2];
			var keys = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(key));
			var values = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(value));
			foreach (object entry in Enum.GetValues(key))
			{
				keys.Add(entry);
				values.Add(value == typeof(Color) ? Color.white : Resources.Load(key.Name + "/" + entry, value));
			}
			SetField(field.GetValue(prefab), "keys", keys);
			SetField(field.GetValue(prefab), "values", values);
		}
	}

	// The scene's default options each hold a value of their own (Option's source Value), which other options inherit;
	// so do the options of the groups nested in them (a curve's value is an empty curve, as Unity's serializer makes it).
	private static void GiveOptionsValues(object options, int nesting = 0)
	{
		if (options == null || nesting > 8) return;
		for (Type declaring = options.GetType(); declaring != null && declaring != typeof(object); declaring = declaring.BaseType)
			foreach (FieldInfo field in declaring.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
			{
				object option = field.GetValue(options);
				Type type = option?.GetType();
				while (type != null && !(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Option<>))) type = type.BaseType;
				if (type == null)
				{
					if (option != null && option.GetType().IsDefined(typeof(SerializableAttribute), false) && option.GetType().IsClass && !(option is string)) GiveOptionsValues(option, nesting + 1);
					continue;
				}
				type.GetField("source", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(option, OptionSource.Value);
				FieldInfo value = type.GetField("value", BindingFlags.Instance | BindingFlags.NonPublic);
				if (value.GetValue(option) == null && value.FieldType == typeof(AnimationCurve)) value.SetValue(option, new AnimationCurve());
			}
	}

	// The LoggerManager prefab carries the logger that writes the game's log to a file.
	private static void GiveFileLogger(LoggerManager prefab)
	{
		if (prefab.GetComponent<FileLogger>() == null) prefab.gameObject.AddComponent<FileLogger>();
	}

	// The configs as Unity's serializer would read them from the prefab: each key a serialized field of ConfigModel.
	private static ConfigModel[] ReadConfigs(string json)
	{
		var options = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };
		var configs = new List<ConfigModel>();
		foreach (JsonElement item in JsonDocument.Parse(json).RootElement.EnumerateArray())
		{
			var config = new ConfigModel();
			foreach (JsonProperty field in item.EnumerateObject())
			{
				FieldInfo info = typeof(ConfigModel).GetField(field.Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				info.SetValue(config, field.Value.Deserialize(info.FieldType, options));
			}
			configs.Add(config);
		}
		return configs.ToArray();
	}

	private static void SetField(object target, string name, object value)
	{
		Type type = target.GetType();
		while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null) type = type.BaseType;
		type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
	}

	// The controllers of the prefabs' animators that the code waits on (see the engine's Animator): the states that
	// they enter when they become active and that the parameters the code sets lead through (null: the state after,
	// which the code does not name), and the methods that the events of a state's clip call. An animator without a
	// field is on the script's own object, where the code finds it; so is one whose clip's events call the script.
	private static readonly (Type script, string field, bool own, RuntimeAnimatorController controller)[] AnimatorControllers =
	{
		(typeof(TutorWindow), "animator", true, new RuntimeAnimatorController()
			.On("characterVisible", true, "tutorialCharacterVisible").On("characterVisible", false, "tutorialCharacterHidden")
			.On("switchBubble", true, "switchBubble", "tutorialCharacterVisible").Events("switchBubble", "ShowNextText")),
		(typeof(ShowPlayerChangesWindow), "animator", false, new RuntimeAnimatorController().On("close", true, "closing", null)),
		(typeof(SearchForOpponentWindow), "animator", false, new RuntimeAnimatorController().On("search", false, "searchingComplete", null)),
		(typeof(ContestFishElement), "animator", false, new RuntimeAnimatorController().On("cardSelected", true, "chooseFishCardElementFinish")),
		(typeof(RodAnimationController), null, true, new RuntimeAnimatorController().Events("Cast", "ReleaseLure")),
		(typeof(FisheryElements), "fishPullOutAnimator", false, new RuntimeAnimatorController().On("PullOut", true, "Fish_ReelIn_anim", "FishHanged")),
		(typeof(LevelUpAnimationWindow), "animator", false, new RuntimeAnimatorController().Entry("FinishedState")),
		(typeof(CardUpgradeWindow), "animator", false, new RuntimeAnimatorController().Entry("Idle")),
		(typeof(EndOfDuelSeasonWindow), "animator", false, new RuntimeAnimatorController().On("pointsAnimation", true, "AnimationFinished")),
		(typeof(MinigameOutcomeWindow), "animator", false, new RuntimeAnimatorController()
			.Entry("MinigameOutcomeAnimations", "endState").On("skip", true, "endState")),
		(typeof(StoryQuestAnimatorController), "animator", false, new RuntimeAnimatorController()
			.Entry("Hidden").On("switchQuest", true, "Hidden").On("questDone", true, "QuestDoneFinished")),
		(typeof(DisablingSlider), "animator", false, new RuntimeAnimatorController().On("panelVisible", false, "Hidden")),
		(typeof(ComboGratificationMessage), "animator", false, new RuntimeAnimatorController().On("showMessage", true, "showMessage", "hide")),
		(typeof(LureCardElement), "animator", false, new RuntimeAnimatorController()
			.On("FuseCard", true, "FusionAnimation", null).On("SellCard", true, "sellCard", null)),
		(typeof(BoosterLureCardElement), null, true, new RuntimeAnimatorController()
			.On("commonCard", true, "faceUp").On("rareCard", true, "faceUp").On("epicCard", true, "faceUp").On("mythicalCard", true, "faceUp")
			.On("legendaryCard", true, "faceUp").On("specialCard", true, "faceUp").On("hide", true, "hide", "hidden").On("hideDraftCard", true, "hidden")
			.Events("hide", "InformShowNextCard")),
		(typeof(ContestMainscreenLuresElement), "animator", false, new RuntimeAnimatorController().On("switchCard", true, "afterFirst")),
		(typeof(RewardsWindowItemSlotElement), "animator", true, new RuntimeAnimatorController()
			.Events("claim", "OnClaimAnimationPartFinished", "OnClaimAnimationFinished")),
	};

	// The buttons that the prefabs make toggles: those whose toggled event the code listens to.
	private static readonly (Type script, string field)[] ToggleButtons =
	{
		(typeof(SettingsPanel), "soundButton"), (typeof(SettingsPanel), "vibrationsButton"), (typeof(SettingsPanel), "connectWithFacebookButton"),
	};

	// The windows whose prefabs show the fishery behind them: the main screens, where the rod waits to be cast, and the minigame's.
	private static readonly Type[] FisheryWindows =
	{
		typeof(MainscreenWindow), typeof(FTUE_MainscreenWindow), typeof(ContestMainscreenWindow),
		typeof(MinigameWaitForCatchWindow), typeof(MinigameWindow), typeof(MinigameOutcomeWindow), typeof(MinigameOutcomeFailedWindow), typeof(FTUE_MinigameOutcomeWindow),
	};

	// The windows whose prefabs have no close button (the base Window wires one only where it is there): those that the game
	// leaves only by their own buttons, where going back to the previous state would skip what those do, and those that no
	// state listens to. The main screens are the first state (going back leaves none); the duel's and the minigame's run until
	// they end; the failed outcome's OK tells the fishing that it closed; a reward is claimed by the claim button or the back
	// key, the short event's by a tap on each reward; the popups tell their callers which button was tapped; the consent, the
	// config, the tutorial's steps and the gift code go on only by their choice; the reload, the
	// server's shutdown and the superseded session restart; the tutor is tapped through its texts. The player's changes close
	// by a button of their own; the throbber and the clan's pack panel are shown by no state.
	private static readonly Type[] WindowsWithoutCloseButton =
	{
		typeof(MainscreenWindow), typeof(FTUE_MainscreenWindow), typeof(ContestMainscreenWindow), typeof(ContestChooseFishWindow), typeof(PlayerVsPlayerWindow),
		typeof(MinigameWaitForCatchWindow), typeof(MinigameWindow), typeof(MinigameOutcomeFailedWindow), typeof(RewardsWindow), typeof(ClaimShowEventRewardWindow),
		typeof(ChampionshipGratificationWindow), typeof(Assets.Code.View.Popups.OkCancelPopup), typeof(Assets.Code.View.Popups.CrashPopup), typeof(AccountAlertPopup),
		typeof(AccountLoginConfirmWindow), typeof(RodoWindow), typeof(ChooseConfigWindow), typeof(FTUE_ChooseDifficultyWindow), typeof(FTUE_ChooseFishWindow),
		typeof(FTUE_CongratulationWindow), typeof(GiftCodeWindow), typeof(ReloadWindow), typeof(ServerShutdownWindow),
		typeof(SessionSupersededWindow), typeof(TutorWindow), typeof(ShowPlayerChangesWindow), typeof(Assets.Code.View.Popups.ThrobberPopup), typeof(ClanPackWindow),
	};

	// What a prefab holds that the code cannot say and the placeholders leave blank, given to each script as it wakes.
	private static void GivePrefabContent(MonoBehaviour script)
	{
		foreach (var entry in AnimatorControllers.Where(e => e.script.IsInstanceOfType(script)))
		{
			Animator animator = entry.own ? script.GetComponent<Animator>() ?? script.gameObject.AddComponent<Animator>() : Field<Animator>(script, entry.field);
			if (entry.own && entry.field != null) SetField(script, entry.field, animator);
			animator.runtimeAnimatorController = entry.controller;
		}
		foreach (var toggle in ToggleButtons.Where(t => t.script.IsInstanceOfType(script)))
		{
			var button = Field<ButtonInjector>(script, toggle.field);
			SetField(button, "isToggle", true);
			SetField(button.Component, "isToggle", true);
		}
		if (FisheryWindows.Contains(script.GetType())) SetField(script, "showFishery", true);
		if (script is Window window) GiveCloseButton(window);
		if (script is AdvancedScroll || script is VirtualElementAnchorConstraint) GiveScrollList(script);
		if (script is AdvancedScroll scroll) GiveScrollConstraint(scroll);
		if (script is GearPerkLotteryElement lottery) GiveShuffledPerkSlot(lottery);
		// A perk slot's roll button shows only where the slot takes a perk; the perk popup's keep and new-perk buttons only once a perk is drawn.
		if (script is GearWindowPerkSlotElement perkSlot)
			GiveStates(Field<PerkSlotElementStateSwitch>(perkSlot, "activeStateSwitch"), state => state == PerkSlotElementStateSwitch.State.PERK_EMPTY || state == PerkSlotElementStateSwitch.State.PERK_ACTIVE, Field<Component>(perkSlot, "rollButton"));
		if (script is GearWindowConfirmPopup perkPopup)
			GiveStates(Field<ToggleStateSwitch>(perkPopup, "perkToConfirmStateSwitch"), state => state == ToggleStateSwitch.State.ON, Field<Component>(perkPopup, "oldPerkButton"), Field<Component>(perkPopup, "newPerkButton"));
		if (script is FisheryElements fishery) GiveSwimArea(fishery);
		if (script is RodLineElements line) GiveLineShapes(line);
		if (script is CardAlbumFishModel album) GiveFishModelAnimation(album);
		if (script is CardAlbumWindow albumWindow) GiveLureDetailAnimations(albumWindow);
		if (script is CardAlbumWindow cardAlbum) GiveAlbumStrips(cardAlbum);
		// A scroll selection's object carries the anchor constraint that the selection and its scroll keep to, there before the
		// scroll looks for one.
		if (script is VirtualElementScrollSelection && script.GetComponents<VirtualElementAnchorConstraint>().Length == 0) script.gameObject.AddComponent<VirtualElementAnchorConstraint>();
		// The ranking window opens on its duel tab, which two of its fields name; its fishery selection has no tutorial hand (its entries for
		// all fisheries and for the event's fish have no fishery).
		if (script is RankWindow rank) SetField(rank, "duelButton", Field<object>(rank, "duelRadioButton"));
		// The ranking window's duel radio buttons: the global one, and one for the country that no field names.
		if (script is RadioButtons radio && radio.GetComponentInParent<RankWindow>() != null)
		{
			var global = Field<RadioButtonInjector[]>(radio, "injectors")[0];
			SetField(radio, "injectors", new[] { global, UnityEngine.Object.Instantiate(global) });
		}
		// A language's name is given as its translation id (LanguageElement.OnModelChanged): the prefab's text translates it.
		if (script is LanguageElement language) SetField(language, "nameText", Field<TextContent>(language, "nameText").gameObject.AddComponent<LockitTextContent>());
		if (script is BiggestFishRankingPanel panel)
		{
			SetField(Field<FisheryInAlbumElement>(panel, "fisheryPrefab"), "tutorialHand", Missing());
			GiveStrip(panel, "fisherySelection", "fisheryPrefab");
		}
		if (script is FishAnimationController fish && fish.HookBone == null) new GameObject("Hook_Bone").transform.SetParent(fish.transform, false);
		if (script is MinigameOutcomeWindow outcome)
		{
			foreach (GameObject badge in Field<List<GameObject>>(Field<object>(outcome, "fishBadgePrefabs"), "values"))
				badge.GetComponent<Animator>().runtimeAnimatorController = BadgeController;
			// The outcome's weight shows its decimals, where its points and coins are whole.
			Field<PrecisionAnimTextContent>(outcome, "fishWeightText").precision = 2;
		}
	}

	// A window's close button where its prefab has one: none for the windows above; the new content window's is the one that
	// it hides itself where the reload is forced.
	private static void GiveCloseButton(Window window)
	{
		FieldInfo field = typeof(Window).GetField("closeButton", BindingFlags.Instance | BindingFlags.NonPublic);
		ButtonInjector own = window is NewContentWindow ? Field<ButtonInjector>(window, "closeButton") : null;
		if (own == null && !WindowsWithoutCloseButton.Contains(window.GetType())) return;
		UnityEngine.Object.Destroy(((ButtonInjector)field.GetValue(window)).gameObject);
		field.SetValue(window, own);
	}

	// A scroll moves its content, which carries the list that the scripts beside the scroll name (on its object, else on
	// its parent's), and the anchor constraint beside it keeps to that list.
	private static void GiveScrollList(MonoBehaviour script)
	{
		VirtualElementGroup list = new[] { script.gameObject, script.transform.parent?.gameObject }.Where(go => go != null)
			.SelectMany(go => go.GetComponents<MonoBehaviour>()).Where(other => other != script)
			.SelectMany(other => Fields(other.GetType(), typeof(VirtualElementGroup)).Select(field => (VirtualElementGroup)field.GetValue(other)))
			.FirstOrDefault(group => group != null);
		if (list == null) return;
		if (script is AdvancedScroll) SetField(script, "content", list.GetComponent<Widget>());
		else SetField(script, "virtualGroup", list);
	}

	// A script's anchor constraint is on its scroll, where the scroll finds it as it wakes: the prefab places it there, so the
	// script that names the scroll (its parent, whose field the scroll is named after) holds it before a placeholder is made.
	private static void GiveScrollConstraint(AdvancedScroll scroll)
	{
		foreach (MonoBehaviour script in scroll.transform.parent == null ? new MonoBehaviour[0] : scroll.transform.parent.GetComponents<MonoBehaviour>())
			if (Fields(script.GetType(), typeof(AdvancedScroll)).Any(field => field.Name == scroll.name && field.GetValue(script) == null))
				foreach (FieldInfo field in Fields(script.GetType(), typeof(VirtualElementAnchorConstraint)).Where(field => field.GetValue(script) == null))
					field.SetValue(script, scroll.GetComponents<VirtualElementAnchorConstraint>().FirstOrDefault() ?? scroll.gameObject.AddComponent<VirtualElementAnchorConstraint>());
	}

	private static IEnumerable<FieldInfo> Fields(Type type, Type fieldType)
	{
		for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (field.FieldType == fieldType) yield return field;
	}

	// The lottery's shuffled perk stops in a slot of one of its rolling panels.
	private static void GiveShuffledPerkSlot(GearPerkLotteryElement lottery)
	{
		var panels = Field<GearPerkLotteryPanel[]>(lottery, "slotPanels");
		var slots = Field<Array>(panels[panels.Length / 2], "slots");
		SetField(lottery, "shuffledPerkPanel", panels[panels.Length / 2]);
		SetField(lottery, "shuffledPerkSlot", slots.GetValue(slots.Length / 2));
	}

	// A state switch's states (one for each of its values), each showing the parts where shows says and hiding them elsewhere; the
	// switch, awake before its owner is given them, shows its current state's.
	private static void GiveStates<TParameters, TState>(StateSwitch<TParameters, TState> stateSwitch, Func<TState, bool> shows, params Component[] parts)
		where TParameters : StateParameters<TState>, new() where TState : struct, IComparable, IFormattable, IConvertible
	{
		foreach (TParameters state in Field<List<TParameters>>(stateSwitch, "statesParameters"))
			SetField(state, "gameObjectVisbibilities", parts.Select(part => new GameObjectVisibilityParameter(part.gameObject, shows(state.State))).ToArray());
		stateSwitch.ForceSwitch(stateSwitch.Current);
	}

	// A reference that the prefab leaves empty, which equals null as a destroyed object does (where a placeholder would fill a null).
	private static GameObject Missing()
	{
		var missing = new GameObject("missing");
		UnityEngine.Object.DestroyImmediate(missing);
		return missing;
	}

	// A fish badge's prefab (no script of its own) enlarges when shown.
	private static readonly RuntimeAnimatorController BadgeController = new RuntimeAnimatorController().On("show", true, "badge_enlarge", null);

	// The four corners of the water where the fish swims, far left and right, then near left and right, before the camera.
	private static void GiveSwimArea(FisheryElements fishery)
	{
		var corners = Field<Transform[]>(fishery, "fishSwimConstraint");
		if (corners == null || corners.Length < 4)
			SetField(fishery, "fishSwimConstraint", corners = Enumerable.Range(0, 4).Select(i => new GameObject("fishSwimConstraint" + i).transform).ToArray());
		var positions = new[] { new Vector3(-4f, 0f, 12f), new Vector3(4f, 0f, 12f), new Vector3(-4f, 0f, 2f), new Vector3(4f, 0f, 2f) };
		for (int i = 0; i < 4; i++)
		{
			corners[i].SetParent(fishery.transform, false);
			corners[i].localPosition = positions[i];
		}
	}

	// The line's shapes (their curves are art, blank: a straight line): thrown, it grows from the rod to the water;
	// fighting, it reaches the fish.
	private static void GiveLineShapes(RodLineElements line)
	{
		SetField(line, "throwingLineShapes", new[] { LineShape(0f, 0f), LineShape(1f, 1f) });
		SetField(line, "fightingLineShapes", new[] { LineShape(0f, 1f), LineShape(1f, 1f) });
	}

	private static RodLineElements.LinePosition LineShape(float progress, float length)
	{
		return new RodLineElements.LinePosition { curve = new AnimationCurve(), progress = progress, length = length };
	}

	// The album's fish model comes and goes with the code's own tweens (a custom property on the model) for the lures
	// that have a fish model ("normal"); a basic lure's ("basic") has none.
	private static void GiveFishModelAnimation(CardAlbumFishModel album)
	{
		var animation = Field<StateAnimation>(album, "fishModelAnimation");
		var custom = new StateAnimation.AnimatedProperty { Type = StateAnimation.AnimationType.Code, Target = Field<Component>(album, "fishModel").GetComponent<Widget>() };
		SetField(animation, "propertyGroups", new List<StateAnimation.PropertyGroup>
		{
			new StateAnimation.PropertyGroup { Name = "normal", Properties = new List<StateAnimation.AnimatedProperty> { custom } },
			new StateAnimation.PropertyGroup { Name = "basic", Properties = new List<StateAnimation.AnimatedProperty>() },
		});
	}

	// The album's lure details change with an animation of their own, apart from the fish model's: the parts of a normal card
	// (its fish's record and the info button on its ranking) and those of a fishery's basic card (the fishery's icon and
	// description) each slide out of view while the other card's show.
	private static void GiveLureDetailAnimations(CardAlbumWindow window)
	{
		var details = new GameObject("lureDetailAnimations");
		details.transform.SetParent(window.transform, false);
		var animation = details.AddComponent<StateAnimation>();
		SetField(animation, "propertyGroups", new[] { ("normal", new[] { "infoButton", "starsPanel", "fishRecordWeight" }), ("basic", new[] { "fisheryIcon", "basicCardDescription" }) }
			.Select(group => new StateAnimation.PropertyGroup { Name = group.Item1, Properties = group.Item2.Select(part => new StateAnimation.AnimatedProperty
			{
				Type = StateAnimation.AnimationType.Move, Target = Field<Component>(window, part).GetComponent<Widget>()
			}).ToList() }).ToList());
		SetField(animation, "moveDistance", 20f);
		SetField(animation, "hideDynamic", AnimationCurve.Linear(0f, 0f, 1f, 1f));
		SetField(animation, "showDynamic", AnimationCurve.Linear(0f, 0f, 1f, 1f));
		SetField(window, "lureDetailAnimations", animation);
	}

	// The album's cards (at their own scale) and fishery elements, as the ranking's fishery elements, each take a place of
	// their own, side by side in strips five of them wide.
	private static void GiveAlbumStrips(CardAlbumWindow window)
	{
		SetField(window, "cardSize", 1f);
		GiveStrip(window, "lureSelection", "lurePrefab");
		GiveStrip(window, "fisherySelection", "fisheryPrefab");
	}

	private static void GiveStrip(MonoBehaviour script, string selection, string prefab)
	{
		Field<Component>(script, prefab).GetComponent<Widget>().Width = 1f;
		Field<Component>(script, selection).GetComponent<Widget>().Width = 5f;
	}

	private static T Field<T>(object target, string name)
	{
		Type type = target.GetType();
		while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null) type = type.BaseType;
		return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
	}

	// The tester's hand: taps the button of the config to use when the game shows its config window.
	private class Tester : MonoBehaviour
	{
		internal string configName;

		private void Update()
		{
			var window = FindObjectOfType<ChooseConfigWindow>();
			var buttons = window == null ? null : (Dictionary<Button, string>)typeof(ChooseConfigWindow)
				.GetField("buttonsConfig", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
			Button button = buttons == null ? null : buttons.FirstOrDefault(b => b.Value == configName).Key;
			if (button == null) return;
			Debug.Log("Tester: taps config " + configName);
			GestureHandlers handlers = button.gameObject.GetGestureHandlers();
			handlers.tap.Invoke(new TapInfo().Init(handlers, Vector3.zero, 1, 0));
			Destroy(this);
		}
	}
}
