/*
 * Shows the championship badge in the status bar. It is active while the current championship has
 * not finished and the feature is unlocked, and basic otherwise, with an animator bool kept in
 * step. While active, a Timer task is scheduled for the finish time; it reruns OnModelUpdated,
 * which then drops to basic. Lock changes from LockFeatureElement and model updates go through the
 * same refresh, and the pending task is removed on disable and on destroy.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Championship;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
    public class ChampionshipNotificationElement : UpdatableElement<ChampionshipProgressModel>
    {
        [SerializeField]
        private ChampionshipActiveNotificationStateSwitch championshipActiveNotification;

        [SerializeField]
        private ProgressNotificationElementInjector championshipProgressNotificationInjector;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private LockFeatureElement lockFeatureElement;

        private ChampionshipProgressModel championshipProgressNotification;
        private bool isLocked = false;

        /// <summary>
        /// Id of the pending finish-time task. UNINITIALIZED_TASK_ID means none is scheduled.
        /// </summary>
        private int refreshTaskId = Timer.UNINITIALIZED_TASK_ID;

        private void Awake()
        {
            lockFeatureElement.changed += OnLockStatusChanged;
        }

        private void OnLockStatusChanged(bool locked)
        {
            isLocked = locked;
            OnModelUpdated();
        }

        public override void Setup(ChampionshipProgressModel model)
        {
            base.Setup(model);
            // The progress notification is handed to its element only here, not on every model
            // update.
            championshipProgressNotificationInjector.Component.Set(model.ProgressNotification);
        }

        protected override void OnModelUpdated()
        {
            // Any pending task is removed before a new one can be scheduled, so at most one finish
            // task exists at a time. Only ids above zero count as scheduled.
            if (refreshTaskId > 0)
            {
                Timer.RemoveTask(refreshTaskId);
                refreshTaskId = Timer.UNINITIALIZED_TASK_ID;
            }

            if (model == null)
            {
                return;
            }

            var now = Timer.TimeFromStart;
            // Example: with a finish of 1000, now at 940 and the feature unlocked, the badge is
            // active and a task runs 60 later. By then now is no longer below the finish, so the
            // badge switches to basic and nothing is rescheduled.
            var activeSwitch = (now < model.CurrentChampionshipFinishTimestamp && !isLocked);

            championshipActiveNotification.Switch(activeSwitch ? ChampionshipActiveNotificationStateSwitch.State.ACTIVE : ChampionshipActiveNotificationStateSwitch.State.BASIC);

            if (activeSwitch)
            {
                refreshTaskId = Timer.AddTask(OnModelUpdated, model.CurrentChampionshipFinishTimestamp - now, false);
            }

            animator.SetBool("active", activeSwitch);
        }

        internal void ClearProgress()
        {
            // Called by the status bar just before it raises showChampionship.
            model.ClearProgress();
        }

        protected override void OnDisable()
        {
            Timer.RemoveTask(refreshTaskId);
            refreshTaskId = Timer.UNINITIALIZED_TASK_ID;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Timer.RemoveTask(refreshTaskId);
        }
    }
}
