/*
 * Queues callbacks until the element is processed as enabled, or processed with no model when
 * runOutsideTutorial is set, then runs them all and calls NotifyFinished; Register runs the queue
 * at once when those conditions already hold.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
    public class TutorialWaitForConditionElement: TutorialElement
    {
        [SerializeField]
        private bool runOutsideTutorial;

        private List<Action> actions = new List<Action>();

        protected override void Process(TutorialModel model, bool enabled)
        {
            if (enabled || (runOutsideTutorial && (model == null)))
            {
                Invoke();
            }
        }

        public void Register(Action action)
        {
            actions.Add(action);

            if (IsEnabled || (IsInit && (model == null) && (runOutsideTutorial)))
            {
                Invoke();
            }
        }

        private void Invoke()
        {
            // The list is swapped out before running so callbacks registered while these run land
            // in the new queue.
            List<Action> actionsCopy = actions;
            actions = new List<Action>();

            foreach (Action action in actionsCopy)
            {
                action();
            }

            NotifyFinished();
        }
    }
}
