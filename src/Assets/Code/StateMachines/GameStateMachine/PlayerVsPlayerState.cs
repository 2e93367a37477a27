/*
 * Shows the player-versus-player intro for a duel and then replaces itself with the next duel
 * screen. After the entry animation it plays the match start sound and waits two seconds, but a
 * click on the window can finish earlier. The wasFinished flag lets only the first of these move
 * on. Both back-button handlers are emptied, so neither button leaves the intro.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using System.Collections;
    using Assets.Code.Enums;
    using Assets.Code.Model.Duels;
    using Assets.Code.Model.Player;
    using Animations;
    using Utils;
    using UnityEngine;
    using View.Windows;
    using Timer = Utils.Timer;

    public class PlayerVsPlayerState : WindowState<PlayerVsPlayerWindow, PlayerProfileModel, DuelInitModel>
    {
        /// <summary>
        /// Set by the first Finish call so that the timed path and the click path can't both
        /// replace this state.
        /// </summary>
        private bool wasFinished;

        public PlayerVsPlayerState()
            : base()
        {

        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.blendeClicked += Finish;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.blendeClicked -= Finish;
        }

        public override void AfterAnimation(AnimationType type)
        {
            base.AfterAnimation(type);
            if(type == AnimationType.NewStateAnimation)
            {
                Timer.AddTask(() => this.Game.SoundManager.PlaySoundEffect(SoundName.PVP_MATCH_START, false), 0.1f, false);
                StartCoroutine(DoFinish());
            }
        }

        private IEnumerator DoFinish()
        {
            yield return new WaitForSeconds(2f);
            Finish();
        }

        private void Finish()
        {
            if(wasFinished)
            {
                return;
            }
            wasFinished = true;
            // stateModel2 is the DuelInitModel. When a fish must be chosen, the fish picker
            // replaces this state; otherwise the contest main screen does, set up from the duels
            // manager's model.
            if(stateModel2.ShouldChooseFish)
            {
                Game.GameStateMachine.PopAndAddState<ContestChooseFishState>().Setup(stateModel2);
            }
            else
            {
                Game.GameStateMachine.PopAndAddState<ContestMainscreenState>().Setup(Game.DuelsManager.Model);
            }
        }

        public override void OnNativeBackButtonClicked()
        {

        }

        protected override void OnBackButtonClicked()
        {
        }

    }

}
