/*
 * Fills the contest result screen in one Setup call. It shows both player slots, the win/lose/draw
 * states, trophies, currency, hooks, clan hooks, the booster, caught fish and the two scores. The
 * rank animation is then scheduled on a timer whose delay grows with the hooks earned in a win.
 * StartWinAnimation is separate and must come after Setup because it reads the stored model. It
 * spawns the winner prefab under the window and times two sounds. The three tooltip buttons each
 * open their own tooltip.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tweens;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ContestWinLoseWindow : Window, ISetupable<ContestWinLoseWindow.Model>
    {
        /// <summary>
        /// The player's perks and contest icon come from PlayerGear, while the opponent's come from
        /// the duel. The two league models go only to the rank animation.
        /// </summary>
        public class Model
        {
            public DuelModel duelModel;
            public ClanMemberBoosterModel clanChestModel;
            public Assets.Code.Model.Player.GearModel PlayerGear;

            public Assets.Code.Model.Content.Duels.LeagueContentModel leagueAfterPrevious;
            public Assets.Code.Model.Content.Duels.LeagueContentModel leagueAfterFinish;
        }

        [SerializeField]
        private ContestPlayerSlotElementInjector playerElement;
        [SerializeField]
        private ContestPlayerSlotElementInjector opponentElement;
        [SerializeField]
        private ContestMiddleRingStateSwitch middleRingStateSwitch;
        [SerializeField]
        private ContestEndTopBarStateSwitch topBarStateSwitch;
        [SerializeField]
        private TextContent gainThropiesText;
        [SerializeField]
        private TextContent scText;
        [SerializeField]
        private TextContent earnedHooksText;
        [SerializeField]
        private TextContent earnedClanHooksText;
        [SerializeField]
        private ContestWinLoseWindowBoosterFullStateSwitch boosterStateSwich;
        [SerializeField]
        private ContestFishThumbailElement[] playerFish;
        [SerializeField]
        private ContestFishThumbailElement[] opponentFish;
        [SerializeField]
        private TextContent playerScoreText;
        [SerializeField]
        private TextContent opponentScoreText;
        [SerializeField]
        private AssetBundleSpriteQuadContent boosterIcon;
        [SerializeField]
        private ContestWinLooseRankAnimation rankAnimation;
        [SerializeField]
        private TooltipElement tooltip;
        [SerializeField]
        private TooltipElement hooksTooltip;
        [SerializeField]
        private TooltipElement clanHooksTooltip;
        [SerializeField]
        private Button tooltipButton;
        [SerializeField]
        private Button hooksTooltipButton;
        [SerializeField]
        private Button clanHooksTooltipButton;
        [SerializeField]
        private GameObject winAnimationPrefab;
        [SerializeField]
        private GameObject[] objectsToShake;
        [SerializeField]
        private GameObject winnerAnimationTarget;
        [SerializeField]
        private ToggleStateSwitch chestLockStateSwitch;

        private Model model;
        /// <summary>
        /// Id of the scheduled rank animation task, or -1 before Setup runs.
        /// </summary>
        private int timerTaskId = Timer.UNINITIALIZED_TASK_ID;
        private ContestWinLooseWinnerAnimation playerSlotAnimation;

        /// <summary>
        /// Gray icon shown whenever the duel has no booster, whatever the result.
        /// </summary>
        private static readonly AssetBundleEntryModel emptyEntryModel = AssetBundleEntryModel.CreateFromAssetBundlePath("boosters/icons/small/standard_booster/FreeBoosterGrayIconContest");

        private bool isLocked = true;

        protected override void Awake()
        {
            base.Awake();
            
            tooltipButton.clicked += OnTooltipButtonClicked;
            hooksTooltipButton.clicked += OnHooksTooltipButtonClicked;
            clanHooksTooltipButton.clicked += OnClanHooksTooltipButtonClicked;
        }

        public void Setup(Model model)
        {
            this.model = model;

            // Static content is filled first. The rank animation is scheduled last, after its
            // league models are set up.
            SetupDuel(model.duelModel);
            SetupThropies(model.duelModel);
            SetupBoosters(model.duelModel);
            SetupFish(model.duelModel);
            SetupHooks(model.duelModel);
            SetupClanHooks(model.duelModel);

            scText.Text = model.duelModel.ScReward.ToString();
            playerScoreText.Text = model.duelModel.Player.SumOfPoint.ToString();
            opponentScoreText.Text = model.duelModel.Opponent.SumOfPoint.ToString();

            rankAnimation.Setup(model.duelModel, model.leagueAfterPrevious, model.leagueAfterFinish);
            // The base delay is 2. A win adds 0.5 per earned anchor plus 0.5, so 4 anchors give 2
            // + 2.5 = 4.5. A loss or draw keeps 2.
            float hooksAnimationTime = 0f;
            if (model.duelModel.Result == DuelWinningStatus.PLAYER_WINNING)
            {
                hooksAnimationTime = model.duelModel.EarnedAnchors * 0.5f + 0.5f;
            }
            
            timerTaskId = Timer.AddTask(rankAnimation.Animate, 2 + hooksAnimationTime);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Timer.RemoveTask(timerTaskId);
        }

        private void SetupDuel(DuelModel duelModel)
        {
            // The true/false flag marks which slot is the player's. Only the player's slot uses
            // the gear passed in the model.
            playerElement.Component.Setup(duelModel.Player.Profile, duelModel.Result, true, model.PlayerGear.Perks, model.PlayerGear.ContestIcon);
            opponentElement.Component.Setup(duelModel.Opponent.Profile, duelModel.Result, false, duelModel.OpponentPerks, duelModel.OpponentGearIcon);

            middleRingStateSwitch.Switch(ConvertToMiddleRingState(duelModel.Result));
            topBarStateSwitch.Switch(ConvertToTopBarState(duelModel.Result));
        }

        private void SetupThropies(DuelModel duelModel)
        {
            gainThropiesText.Text = duelModel.GainTrophies.ToString();
        }

        private void SetupHooks(DuelModel duelModel)
        {
            earnedHooksText.Text = duelModel.EarnedAnchors.ToString();
        }

        private void SetupClanHooks(DuelModel duelModel)
        {
            earnedClanHooksText.Text = duelModel.EarnedClanAnchors.ToString();
            // The chest lock toggle is on exactly when the player cannot take part in the chest.
            chestLockStateSwitch.Switch(!duelModel.CanParticipateInChest);
        }

        /// <summary>
        /// Every status other than a player or opponent win, including draws, maps to DRAW. The
        /// same holds in ConvertToTopBarState.
        /// </summary>
        private ContestMiddleRingStateSwitch.State ConvertToMiddleRingState(DuelWinningStatus status)
        {
            switch (status)
            {
                case DuelWinningStatus.PLAYER_WINNING:
                    return ContestMiddleRingStateSwitch.State.WIN;
                case DuelWinningStatus.OPPONENT_WINING:
                    return ContestMiddleRingStateSwitch.State.LOSE;
                default:
                    return ContestMiddleRingStateSwitch.State.DRAW;
            }
        }

        private ContestEndTopBarStateSwitch.State ConvertToTopBarState(DuelWinningStatus status)
        {
            switch (status)
            {
                case DuelWinningStatus.PLAYER_WINNING:
                    return ContestEndTopBarStateSwitch.State.CONTEST_WIN;
                case DuelWinningStatus.OPPONENT_WINING:
                    return ContestEndTopBarStateSwitch.State.CONTEST_LOSE;
                default:
                    return ContestEndTopBarStateSwitch.State.CONTEST_DRAW;
            }
        }

        private void SetupBoosters(DuelModel duelModel)
        {
            // A loss or draw always shows NOT_HAVING. A win shows NOT_FULL when a booster was
            // awarded and FULL when none was.
            if (duelModel.Result != DuelWinningStatus.PLAYER_WINNING)
            {
                boosterStateSwich.Switch(ContestWinLoseWindowBoosterFullStateSwitch.State.NOT_HAVING);
            }
            else
                boosterStateSwich.Switch(duelModel.Booster != null ? ContestWinLoseWindowBoosterFullStateSwitch.State.NOT_FULL : ContestWinLoseWindowBoosterFullStateSwitch.State.FULL);

            // The icon depends only on whether a booster exists: its large icon, or else the gray
            // empty icon.
            if (duelModel.Booster == null)
            {
                boosterIcon.AssetBundleEntryModel = emptyEntryModel;
            }
            else
            {
                boosterIcon.AssetBundleEntryModel = duelModel.Booster.LargeIcon;
            }
        }

        private void SetupFish(DuelModel duelModel)
        {
            // The final flag is false for the player's row and true for the opponent's.
            ContestFishThumbailElement.Setup(playerFish, duelModel, duelModel.Player, false);
            ContestFishThumbailElement.Setup(opponentFish, duelModel, duelModel.Opponent, true);
        }

        #region Events
        private void OnTooltipButtonClicked(Button button)
        {
            tooltip.Show();
        }

        private void OnHooksTooltipButtonClicked(Button button)
        {
            hooksTooltip.Show();
        }

        private void OnClanHooksTooltipButtonClicked(Button button)
        {
            clanHooksTooltip.Show();
        }
        #endregion
        
        public void StartWinAnimation()
        {
            GameObject animationObject = Instantiate(winAnimationPrefab) as GameObject;
            // Parented to the window and its scale reset to one so the effect follows the window's
            // own scale.
            animationObject.transform.parent = transform;
            animationObject.transform.localScale = Vector3.one;
            playerSlotAnimation = animationObject.GetComponent<ContestWinLooseWinnerAnimation>();
            // The animation gets the player's slot, the earned anchors, a target object and the
            // objects to shake.
            playerSlotAnimation.StartAnimation(model.duelModel.Player.Profile, playerElement.Component, model.duelModel.EarnedAnchors, winnerAnimationTarget, objectsToShake);

            // Both sounds are timed from the animation start, at 0.8 and 2.8 after this call.
            Timer.AddTask(() => { Sound.PlaySoundEffect(SoundName.PVP_WIN_SPLASH); }, 0.8f);
            Timer.AddTask(() => { Sound.PlaySoundEffect(SoundName.PVP_WIN_DONG); }, 2.8f);
        }

        #region Override
        /// <summary>
        /// Always false.
        /// </summary>
        protected override bool CanSuppressTutorial() { return false; }
        #endregion
    }
}
