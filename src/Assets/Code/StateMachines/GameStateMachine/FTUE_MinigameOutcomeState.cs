/*
 * Runs the tutorial version of the minigame outcome screen. It sets up the window's skip button
 * and story quest, listens to the window's buttons while the state is active, and sends each click
 * to another state or to a tutorial action. Claiming the story quest goes through the quest
 * manager, then either jumps to the championship flow or shows the reward. After the reward it
 * returns to the previous state or refreshes the quest. Each transition removes this state from
 * history, so going back from the next screen does not return here.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_MinigameOutcomeState:BaseMinigameOutcomeState<FTUE_MinigameOutcomeWindow>
    {
        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            // Skip is allowed outside the tutorial, and inside it only when the current step has
            // CanSkip set; a step with CanSkip false passes false.
            window.SetupSkip(!Game.TutorialManager.IsInTutorial || Game.TutorialManager.CurrentTutorialStep.CanSkip);
            SetupStoryQuest();
        }

        private void SetupStoryQuest()
        {
            window.SetupQuest(Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // The same handlers are detached in OnPauseState, so a paused state ignores clicks and
            // resuming again does not attach duplicates.
            window.cardAlbumClicked += OnCardAlbumClicked;
            window.claimClicked += OnClaimClicked;
            window.skip += OnSkipClicked;
            window.championshipClicked += OnChampionshipsClicked;
            window.backClicked += OnBackClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.cardAlbumClicked -= OnCardAlbumClicked;
            window.claimClicked -= OnClaimClicked;
            window.skip -= OnSkipClicked;
            window.championshipClicked -= OnChampionshipsClicked;
            window.backClicked -= OnBackClicked;
        }

        private void OnCardAlbumClicked() {
            ChangeStateAndRemoveMeFromHistory<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                Lures = Game.PlayerManager.Player.Backpack.Lures,
                VisibleFish = Game.FisheryManager.VisibleFish,
                InitialLure = null,
            });
        }

        private void OnClaimClicked()
        {
            // The claimed reward is handed to OnStoryQuestClaimed.
            Game.QuestManager.ClaimStoryQuest(OnStoryQuestClaimed);
        }

        private void OnStoryQuestClaimed(ClaimableRewardModel reward)
        {
            // Once the first tutorial part is finished and a championship exists, showing the
            // reward is skipped and the championship routing runs instead.
            if(Game.TutorialManager.FirstPartFinished && Game.TutorialManager.HasChampionship)
            {
                OnChampionshipsClicked();
            }
            else
            {
                Game.RewardManager.ShowAndClaim(reward, OnRewardOpenFinished);
            }
        }

        private void OnRewardOpenFinished()
        {
            // With no championship and the first part finished, the screen closes. While the first
            // part is unfinished, the quest panel is set up again with the current story quest.
            if(!Game.TutorialManager.HasChampionship && Game.TutorialManager.FirstPartFinished)
            {
                GoBackToPreviousState();
            }
            else
            {
                SetupStoryQuest();
            }
        }

        private void OnSkipClicked()
        {
            // On the free-reward mini-step with a championship available, skip leads into the
            // championship flow instead of skipping the tutorial step.
            if(Game.TutorialManager.CurrentTutorialMiniStep.Id == "CLAIM_FREE_REWARD" && Game.TutorialManager.HasChampionship)
            {
                OnChampionshipsClicked();
            }
            else
            {
                Game.TutorialManager.Skip();
            }
        }

        private void OnChampionshipsClicked()
        {
            // The congratulation window shows once during this quest step. Recording its local
            // step before changing state means the next call goes to the championship window.
            if(Game.TutorialManager.CurrentTutorialMiniStep.Id == "ftue_step_3_quest" && !Game.TutorialManager.CurrentTutorialMiniStep.IsLocalStepFinished("congratulation_window"))
            {
                Game.TutorialManager.UpdateLocalStep("congratulation_window");
                ChangeStateAndRemoveMeFromHistory<FTUE_CongratulationWindowState>();
            }
            else
            {
                ChangeStateAndRemoveMeFromHistory<FTUE_ChampionshipWindowState>();
            }
        }

        private void OnBackClicked()
        {
            ChangeStateAndRemoveMeFromHistory<MessageState>();
        }
    }
}
