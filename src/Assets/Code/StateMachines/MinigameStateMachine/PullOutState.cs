/*
 * Begins pull-out by zeroing reel tension, setting the status and playing a swoosh. On resume it
 * starts the pull-out animation; when that callback fires, the state replaces itself with
 * FinishedState.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
	class PullOutState : MinigameState
	{
		public PullOutState() : base(MinigameStateName.PULL_OUT)
		{
		}

		protected override void OnStartState()
		{
			minigame.ReelTension = 0;
			minigame.Update(MinigameStatus.PULL_OUT);
			Sound.PlaySoundEffect(SoundName.SWOOSH_1, false);
			
			base.OnStartState();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			Game.FisheryManager.FisheryAnimationController.StartFishPullOutAnimation(Game.FishManager.Fish, Game.EquipmentManager.Line, OnFishPulledOut);
		}

		protected void OnFishPulledOut()
		{
			StateMachine.PopAndAddState<FinishedState>();
		}
	}
}
