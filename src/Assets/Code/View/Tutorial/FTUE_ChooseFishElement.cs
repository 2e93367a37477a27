/*
 * Tutorial step that, when enabled, opens the fish-choice window state after half a second and
 * sets it up with the current mini step.
 */
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;

namespace Assets.Code.View.Tutorial
{
    public class FTUE_ChooseFishElement : TutorialElement
    {
        protected override void Process(TutorialModel model, bool enabled)
        {
            if (!enabled)
            {
                return;
            }

            Timer.AddTask(() =>
            {
                // The mini step is read when the timer fires, not when Process runs.
                Game.GameStateMachine.AddState<FTUE_ChooseFishWindowState>().Setup(model.CurrentMiniStep);
            }, 0.5f);
        }
    }
}
