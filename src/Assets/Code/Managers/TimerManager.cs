/*
 * Runs delayed and repeating callbacks against a clock of seconds since Awake, and restarts the
 * game after a long application pause. AddTask and RemoveTask only queue work in toAdd and
 * toRemove. Each Update applies removals first and then additions, keeps sortedTasks ordered by
 * timeOfRun and runs each task that is due. Queuing this way lets callbacks add or remove tasks
 * while sortedTasks is being enumerated, which a List would otherwise reject with an exception.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Utils;
using System.Linq;

namespace Assets.Code.Managers
{
    public class TimerManager : AbstractGameManager
    {
        public class TimerTask
        {
            public TimerTask (int id, System.Action action, float delay, float time, bool repeat)
            {
                this.id = id;
                this.action = action;
                this.delay = delay;
                this.repeat = repeat;
                forceRemove = false;
                // A task created at CurrentTime 10 with delay 2 first runs in the first Update
                // where CurrentTime is 12 or more.
                timeOfRun = time + delay;
            }

            public int id { get; private set; }
            public float delay { get; private set; }
            public System.Action action { get; private set; }
            public bool repeat { get; private set; }
            public float timeOfRun { get; private set; }
            public bool forceRemove { get; set; }

            public void DesignateNextRunTime ()
            {
                // Steps from the previous scheduled time, not from now: with run time 12, delay 2
                // and a frame at 17, the task runs in that frame and in the following ones, once
                // per Update, until its run time passes 17.
                timeOfRun += delay;
            }
        }

        private List<TimerTask> sortedTasks = new List<TimerTask> ();

        private List<TimerTask> toAdd = new List<TimerTask> ();

        private List<int> toRemove = new List<int> ();

        /// <summary>
        /// Static, so ids stay unique across all TimerManager instances.
        /// </summary>
        private static int count;

        public float CurrentTime { get; set; }

        private System.DateTime initialTime;
        private System.DateTime lastApplicationPauseTime;

        public override void OnCreated ()
        {
            base.OnCreated ();

            Timer.Setup ();
        }

        public TimerTask AddTask (System.Action action, float delay, bool repeat = false)
        {
            int id = count++;
            TimerTask task = new TimerTask (id, action, delay, CurrentTime, repeat);
            return AddTask (task);
        }

        TimerTask AddTask (TimerTask task)
        {
            toAdd.Add (task);
            return task;
        }

        public void RemoveTask (int taskId)
        {
            // An id of -1 is ignored, so passing it has no effect.
            if (taskId != -1)
            {
                toRemove.Add (taskId);
            }
        }

        void RemoveTask (TimerTask task)
        {
            RemoveTask (task.id);
        }

        private void Awake ()
        {
            initialTime = System.DateTime.Now;
            lastApplicationPauseTime = System.DateTime.Now;
        }

        void Update ()
        {
            // Measured from the wall clock, so time spent paused is included and overdue tasks run
            // on resume.
            CurrentTime = (float)(System.DateTime.Now - initialTime).TotalSeconds;

            bool needToSort = false;
            foreach (int id in toRemove)
            {
                toAdd.FindAll (t => t.id == id).ForEach (t => t.forceRemove = true);
                toAdd.RemoveAll (t => t.id == id);
                sortedTasks.FindAll (t => t.id == id).ForEach (t => t.forceRemove = true);
                sortedTasks.RemoveAll (t => t.id == id);
            }
            toRemove.Clear ();
            foreach (var task in toAdd)
            {
                if (!task.forceRemove)
                {
                    sortedTasks.Add (task);
                    needToSort = true;
                }
            }
            toAdd.Clear ();
            if (needToSort)
            {
                sortedTasks = sortedTasks.OrderBy (x => x.timeOfRun).ToList ();
                needToSort = false;
            }
            foreach (var task in sortedTasks)
            {
                // The list is sorted, so the first task that is not yet due ends the pass.
                if (task.timeOfRun > CurrentTime)
                {
                    break;
                }
                if (task.forceRemove)
                {
                    continue;
                }
                if (task.repeat && !task.forceRemove)
                {
                    task.DesignateNextRunTime ();
                    needToSort = true;
                }
                else
                {
                    // A one-shot task is queued for removal and leaves sortedTasks at the start of
                    // the next Update.
                    RemoveTask (task);
                    task.forceRemove = false;
                }
                task.action ();
            }
            if (needToSort)
            {
                // Rescheduled repeating tasks have moved later, so the order is restored for the
                // next frame.
                sortedTasks = sortedTasks.OrderBy (x => x.timeOfRun).ToList ();
            }
        }

        private void OnApplicationPause (bool paused)
        {
            if (paused)
            {
                lastApplicationPauseTime = System.DateTime.Now;
            }
            else
            {
                double elapsedSeconds = (System.DateTime.Now - lastApplicationPauseTime).TotalSeconds;
                // Restarts only if settings are loaded and the pause lasted at least the
                // configured inactivity timeout.
                if (AreSettingsAvailable && elapsedSeconds >= Content.Settings.AppInactivityTimeoutSeconds)
                {
                    Game.Restart ("Application has been paused for: " + elapsedSeconds);
                }
            }
        }

        private bool AreSettingsAvailable
        {
            get
            {
                return Content != null && Content.Settings != null;
            }
        }
    }
}
