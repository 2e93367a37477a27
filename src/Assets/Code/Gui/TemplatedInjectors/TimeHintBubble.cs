/*
 * Hint bubble that appears after a delay and hides on its own. Show starts a timeToShow countdown,
 * Update then shows the element for remainTime seconds, and after showTimes cycles it stays
 * Finished; Hide ends it at once.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using UnityEngine;

    internal class TimeHintBubble : HintBubbleElementInjector
    {
        [SerializeField]
        private float timeToShow = 3.0f;
        [SerializeField]
        private float remainTime = 8.0f;
        [SerializeField]
        private int showTimes = 1;

        private State state = State.Start;

        private int shownAmount = 0;

        /// <summary>
        /// Negative means no countdown; Update ticks and fires only while it is 0 or more.
        /// </summary>
        private float timeToNextState = -1.0f;
        
        public override void Show()
        {
            // In any other state Show is ignored, so repeated calls do not restart the delay.
            if (this.state == State.Start)
            {
                timeToNextState = timeToShow;
                state = State.WaitingForShow;
            }
        }
        public override void Hide()
        {
            state = State.Finished;
            Component.Hide();
        }

        private void Update()
        {
            if (timeToNextState >= 0)
            {
                timeToNextState -= Time.deltaTime;
                if (timeToNextState < 0)
                {
                    timeToNextState = -1;
                    GoToNextState();
                }
            }
        }

        private void GoToNextState()
        {
            switch (state)
            {
                case State.WaitingForShow:
                    state = State.Shown;
                    Component.Show();
                    timeToNextState = remainTime;
                    break;
                case State.Shown:
                    shownAmount++;
                    // With showTimes 2 the first hide returns to Start for a later Show and the
                    // second reaches Finished; 0 or less never matches, so it keeps cycling.
                    state = shownAmount == showTimes ? State.Finished : State.Start;
                    Component.Hide();
                    break;
            }
        }

        private enum State
        {
            Start,
            WaitingForShow,
            Shown,
            Finished
        }
    }
}
