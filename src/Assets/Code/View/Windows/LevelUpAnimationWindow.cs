/*
 * Plays the level-up animation showing the new level and one reward icon per summary item, up to
 * the number of slots, and then closes the window. Closing goes through a semaphore built with a
 * count of 2 whose release handler is OnCloseButtonClicked. This class calls Decreament from two
 * places: NotifyRewardClaimed, and a timer started 0.35 seconds after the animator enters
 * FinishedState, which also hides the content. Tapping the blende cancels that timer and closes
 * straight away.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Dallato;
using System;
using UnityEngine;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.View.Windows
{
    public class LevelUpAnimationWindow : Window, ISetupable<LevelUpModel>
    {
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private TextContent levelText;
        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;
        [SerializeField]
        private ButtonInjector blende;
        [SerializeField]
        private IconPackElementInjector[] rewards;
        [SerializeField]
        private PackLayout rewardPackLayout;

        private int timerTaskId = Timer.UNINITIALIZED_TASK_ID;
        private Semaphore sem;

        protected override void Awake()
        {
            base.Awake();
            this.blende.clicked += OnBlendeClicked;
            this.sem = new Semaphore(2);
            this.sem.OnRelease(OnCloseButtonClicked);
        }

        #region ISetupable implementation
        public void Setup(LevelUpModel model)
        {
            this.levelText.Text = model.Level.ToString();
            this.animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnStateEnter;
            this.visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
            // Slots beyond the summary's item count are hidden. For example, 4 slots and 2 items
            // show slots 0 and 1 and hide 2 and 3, and the layout is then revalidated.
            for (int i = 0; i < this.rewards.Length; ++i)
            {
                if( i < model.Reward.Summary.Items.Count)
                {
                    this.rewards[i].gameObject.SetActive(true);
                    this.rewards[i].Component.Setup(model.Reward.Summary.Items[i]);
                }
                else
                {
                    this.rewards[i].gameObject.SetActive(false);
                }
            }
            rewardPackLayout.Revalidate();
        }
        #endregion

        public void NotifyRewardClaimed()
        {
            this.sem.Decreament();
        }

        private void OnStateEnter(int hash)
        {
            if (hash == Animator.StringToHash("FinishedState"))
            {
                this.visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
                // The task id is kept so that OnBlendeClicked can remove the pending timer before
                // it closes the window.
                this.timerTaskId = Timer.AddTask(this.sem.Decreament, 0.35f, false);
            }
        }

        public void OnBlendeClicked()
        {
            Timer.RemoveTask(this.timerTaskId);
            OnCloseButtonClicked();
        }
    }
}
