/*
 * Sets up the screen shown while waiting for a catch. Setup adds one slot per buff and, when a
 * duel is in progress, shows and configures the shared duel elements. These are the action panel,
 * chat and bubbles, player and opponent profiles, and the contest timer, each gated by duel
 * settings or tutorial flags. When no duel is in progress, the chat, bubbles, profiles and timer
 * are hidden, and the action panel is left as it was. A sonar panel can be attached, and its
 * cancel raises cancelButtonClicked and destroys the panel. OnDestroyState reparents the sonar
 * under the scene's Root object. Chat item clicks are forwarded as chatItemClicked while the
 * shared elements are initialised.
 */
namespace Assets.Code.View.Windows
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model;
    using Assets.Code.Model.Duels;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Assets.Code.View.Elements;
    using Assets.Code.View.Elements.Buffs;
    using Dallato;
    using Assets.Code.Model.Content.Duels;

    public class MinigameWaitForCatchWindow : Window, ISetupable<ICollection<BuffModel>, EquipmentModel, DuelModel, bool>
    {
        [SerializeField]
        private PackLayout buffUsePanelPackLayout;

        [SerializeField]
        private BuffUseSlotElement buffUseSlotElementPrefab;
        
        [SerializeField]
        private BossFightMinigameAnimationStateSwitch bossStateSwitch;

        [SerializeField]
		private SharedMenuElement chat;

        [SerializeField]
        private SharedMenuElement[] chatBubbles;

        [SerializeField]
        private SharedMenuElement actionPanel;

        [SerializeField]
        private SharedMenuElement playerElement;

        [SerializeField]
        private SharedMenuElement opponentElement;

        [SerializeField]
        private SharedMenuElement contestTimer;

        [SerializeField]
        private SonarElementInjector sonarElementInjector;
        
        /// <summary>
        /// Starts with an empty handler, so OnCancelButtonClicked can raise it without a null
        /// check.
        /// </summary>
        public event Action cancelButtonClicked = () => {};
        
        public event Action<Assets.Code.Model.Content.Duels.DuelChatItemContentModel> chatItemClicked;

        public void Setup(ICollection<BuffModel> buffModels, EquipmentModel equipment, DuelModel duelModel, bool isInTutorial)
        {
            // A null collection adds no slots and skips Revalidate; a non-empty one revalidates
            // the layout once after all slots are added.
            if (buffModels != null)
            {
                foreach (var buffModel in buffModels)
                {
                    BuffUseSlotElement buffUseSlotElement = Instantiate(buffUseSlotElementPrefab);
                    buffUseSlotElement.Setup(buffModel, equipment);
                    this.buffUsePanelPackLayout.AddElement(buffUseSlotElement.gameObject);
                }
                this.buffUsePanelPackLayout.Revalidate();
            }

            if (duelModel != null && duelModel.State == Enums.DuelState.IN_PROGRESS)
            {
                // Inside an in-progress duel, the action panel is shown only when the duel
                // settings allow showing the opponent's fish.
                if (duelModel.Settings.ShowOpponentFish)
                {
                    this.actionPanel.gameObject.SetActive(true);
                    this.actionPanel.SetupFirstTime<OpponentActionPanel>((p) => {
                        p.Setup(duelModel);
                    });
                }
                else
                {
                    this.actionPanel.gameObject.SetActive(false);
                }
            }

			// Chat needs an in-progress duel with chat enabled that is not a tutorial duel; in
			// every other case the chat and all bubbles are hidden.
			if (duelModel != null && duelModel.State == Enums.DuelState.IN_PROGRESS && duelModel.Settings.ChatEnabled && !duelModel.IsTutorialDuel)
			{
				this.chat.SetupFirstTime<DuelChatPanelElement>((c) =>
				{
					c.Setup(duelModel);
				});
                this.chatBubbles.ForEach(c => {
                    c.SetupFirstTime<ChatBubbleElement>((b) => {
                        b.Setup(duelModel);
                    });
                });
			}
			else
			{
				this.chat.gameObject.SetActive(false);
                this.chatBubbles.ForEach(c => {
                    c.gameObject.SetActive(false);
                });
			}

			if (duelModel != null && duelModel.State == Enums.DuelState.IN_PROGRESS)
			{
				this.playerElement.gameObject.SetActive(true);
				this.opponentElement.gameObject.SetActive(true);

				this.playerElement.SetupFirstTime<ContestPlayerProfileElement>((e) =>
				{
					e.Setup(duelModel);
				});

				this.opponentElement.SetupFirstTime<ContestPlayerProfileElement>((e) =>
				{
					e.Setup(duelModel);
				});
			}
			else
			{
				this.playerElement.gameObject.SetActive(false);
				this.opponentElement.gameObject.SetActive(false);
			}

			// The timer is hidden during the tutorial even in an in-progress duel, using the
			// isInTutorial argument rather than the duel's own tutorial flag.
			if (duelModel != null && duelModel.State == Enums.DuelState.IN_PROGRESS && !isInTutorial)
			{
				this.contestTimer.gameObject.SetActive(true);
				this.contestTimer.SetupFirstTime<ContestTimerElement>((t) =>
				{
					t.Setup(duelModel.EndTimestamp);
				});
			}
			else
			{
				this.contestTimer.gameObject.SetActive(false);
			}
        }

        public void SetupBossFight(bool boss)
        {
            // true selects BOSS_FIGHT and false selects BASIC.
            bossStateSwitch.Switch(boss ? BossFightMinigameAnimationStateSwitch.State.BOSS_FIGHT : BossFightMinigameAnimationStateSwitch.State.BASIC);
        }

        public void SetupSonar(SonarModel model)
        {
            sonarElementInjector.Component.Setup(model);
            // Subscribes to the sonar cancel each time this is called.
            sonarElementInjector.Component.cancelClicked += OnCancelButtonClicked;
        }
        
        private void OnCancelButtonClicked()
        {
            this.cancelButtonClicked();
            // The sonar object is destroyed after listeners have run, so handlers of
            // cancelButtonClicked can still reach it.
            Destroy(this.sonarElementInjector.gameObject);
        }
        
        public void HideSonar()
        {
            this.sonarElementInjector.gameObject.SetActive(false);
        }

        public void ShowSonarReleaseButton()
        {
            // The cancel button is made visible only while the sonar component reports itself
            // active.
            if (this.sonarElementInjector.Component.IsActive())
            {
                this.sonarElementInjector.Component.SetCancelButtonVisibility(true);
            }
        }

        public void OnDestroyState()
        {
            this.DetachSonarFromWindow();
        }

        public void SetActiveChat(bool isActive)
        {
            chat.gameObject.SetActive(isActive);
        }

        private void DetachSonarFromWindow()
        {
            // After the cancel handler has destroyed the sonar, Unity's null comparison makes this
            // return early.
            if (this.sonarElementInjector == null)
            {
                return;
            }

            // get the transform of the Root object already in the scene
            var parent = FindObjectOfType<Root>().transform;

            var cachedTransform = this.sonarElementInjector.transform;
            // Moves the sonar out of this window's hierarchy and under the Root object in the
            // scene.
            cachedTransform.SetParent(parent);
        }
        
        protected override void OnSharedElementsInitialized()
        {
            base.OnSharedElementsInitialized();
            
            // Subscribed here and removed in OnSharedElementsReleased, so chat clicks are
            // forwarded only while the shared elements are held.
            this.chat.Get<DuelChatPanelElement>().clicked += OnChatItemClicked;
        }
        
        protected override void OnSharedElementsReleased()
        {
            base.OnSharedElementsReleased();
            
            this.chat.Get<DuelChatPanelElement>().clicked -= OnChatItemClicked;
        }

        private void OnChatItemClicked(DuelChatItemContentModel itemModel)
        {
            DelegateHelper.Invoke(chatItemClicked, itemModel);
        }
    }
}
