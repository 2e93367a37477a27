/*
 * Result state that uses the base outcome behaviour with the standard outcome window.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MinigameOutcomeState : BaseMinigameOutcomeState<MinigameOutcomeWindow>
    {
    }
}
