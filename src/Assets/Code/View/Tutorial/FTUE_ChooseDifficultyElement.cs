/*
 * Tutorial step that, when enabled, opens the difficulty-choice window state after half a second.
 */
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;

namespace Assets.Code.View.Tutorial
{
    public class FTUE_ChooseDifficultyElement : TutorialElement
    {
        protected override void Process(TutorialModel model, bool enabled)
        {
            if (!enabled)
            {
                return;
            }

            // A disabled step schedules nothing. Each enabled call schedules another 0.5-second
            // task that adds the state.
            Timer.AddTask(() =>
            {
                Game.GameStateMachine.AddState<FTUE_ChooseDifficultyWindowState>();
            }, 0.5f);
        }
    }
}
