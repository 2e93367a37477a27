/*
 * On resume, replaces itself either with the Rodo window, set up with true, when the Rodo manager
 * needs a claim, or with the claimable rewards check. It removes itself from history in both
 * cases.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CheckForRodoState: GameState
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();

            if (Game.RodoManager.NeedRodoClaim)
            {
                ChangeStateAndRemoveMeFromHistory<RodoWindowState>().Setup(true);
            }
            else
            {
                ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();
            }
        }
    }
}
