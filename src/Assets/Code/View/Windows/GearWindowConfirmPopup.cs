/*
 * Popup for reshuffling a gear perk slot. Setup shows the slot's current perk, gives the other
 * slots' perks to the lottery and configures the shuffle buttons. A shuffle press is raised as the
 * shuffle event. The caller then runs StartLotteryAnimation and, with the results,
 * FinishLotteryAnimation. With one result the lottery lands on it and a copy flies into the slot.
 * With several, a selection panel appears, and the picked perk flies the same way. After the
 * flight the drawn perk is stored and the confirm state shown, and the two perk buttons raise
 * confirm or cancel.
 */
namespace Assets.Code.View.Windows
{
    using System;
    using System.Collections.Generic;

    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Equipement;
    using Assets.Code.Model.Player;
    using Assets.Code.View.Elements;
    using Assets.Code.View.Elements.Animated;
    using Assets.Code.View.Panels;

    using UnityEngine;

    using Content = Dallato.Content;
    using PackLayout = Dallato.PackLayout;
    using Root = Dallato.Root;
    using Sound = Assets.Code.Utils.Sound;

    public class GearWindowConfirmPopup : Window, Dallato.ISetupable<GearWindowConfirmPopup.Model>
    {
        public event Action<ShuffledPerkModel> confirm;

        public event Action cancel;

        public event Action<Assets.Code.Model.Content.Item.Gear.GearShuffleContentModel> shuffle;

        [SerializeField]
        private ButtonInjector newPerkButton;

        [SerializeField]
        private ButtonInjector oldPerkButton;

        [SerializeField]
        private GearPerkSlotElementInjector oldPerk;

        [SerializeField]
        private GearPerkSlotElementInjector newPerk;

        [SerializeField]
        private PerkShuffleButtonsPanel shuffleButtons;

        [SerializeField]
        private GearPerkLotteryElement lottery;

        [SerializeField]
        private ElementVisibilityStateSwitch oldPerkDrawnStateSwitch;

        [SerializeField]
        private ToggleStateSwitch perkToConfirmStateSwitch;

        [SerializeField]
        private PackLayout perksToChooseLayout;

        [SerializeField]
        private SelectMultiplePerkPanel multiplePerkPanel;

        [SerializeField]
        private ElementVisibilityStateSwitch selectMultiplePerkPanelVisibility;

        [SerializeField]
        private float perkAnimationTime = 1.0f;

        [SerializeField]
        private AnimationCurve perkAnimationDynamic = AnimationCurve.Linear(0.0f, 0.0f, 1.0f, 1.0f);

        [SerializeField]
        private GearPerkSlotElementInjector animatedPerk;

        [SerializeField]
        private float animatedPerkZOffset = -1000.0f;

        /// <summary>
        /// True when the slot had no perk at Setup. The drawn perk then goes into the old-perk
        /// element itself (see NewPerkSlot), and the old-perk-drawn view is hidden.
        /// </summary>
        private bool firstPerkDraw;

        /// <summary>
        /// The latest drawn perk, stored only after its flight ends; confirm passes it on as it is.
        /// </summary>
        private Assets.Code.Model.Equipement.ShuffledPerkModel shuffledPerkModel;

        private float startLotteryAnimationTime;

        private Model model;

        internal void StartLotteryAnimation()
        {
            // The shuffle buttons stay locked until the drawn perk is stored in the private Setup.
            this.shuffleButtons.Lock();
            this.lottery.StartAnimation();
        }

        internal void FinishLotteryAnimation(IList<ShuffledPerkModel> shuffledPerkModels)
        {
            // Any other count, including zero, takes the selection panel path.
            if (shuffledPerkModels.Count == 1)
            {
                this.lottery.FinishAnimation(shuffledPerkModels[0], (ChoosenPerkModel perkModel) => this.ShowMoveToSlotAnimation(perkModel.PerkPosition, perkModel.PerkModel));
            }
            else
            {
                this.lottery.StopAnimation(
                    () =>
                    {
                        this.selectMultiplePerkPanelVisibility.Visible = true;
                        this.multiplePerkPanel.Setup(shuffledPerkModels);
                    });
            }
        }

        private void OnPerkFromMultipleSelected(ChoosenPerkModel shuffledPerkModel)
        {
            this.selectMultiplePerkPanelVisibility.Visible = false;
            this.ShowMoveToSlotAnimation(shuffledPerkModel.PerkPosition, shuffledPerkModel.PerkModel);
        }

        private void ShowMoveToSlotAnimation(Vector3 targetPosition, ShuffledPerkModel shuffledPerkModel)
        {
            // Input stays blocked for the whole flight and is unlocked only after the drawn perk
            // is stored.
            Dallato.Root.GetInstance().BlockInput();
            StartMoveToSlotAnimation(targetPosition, shuffledPerkModel, () =>
            {
                this.Setup(shuffledPerkModel);
                Dallato.Root.GetInstance().UnlockInput();
            });
        }

        private void StartMoveToSlotAnimation(Vector3 targetPosition, ShuffledPerkModel shuffledPerkModel, Action callback)
        {
            // With the default offset of -1000 this is local (0, 0, 1000) turned into world space.
            // The same offset is added to the start and the end, so the flight path is parallel to
            // the slot plane.
            var forwardOffset = this.animatedPerk.gameObject.transform.TransformVector(new Vector3(0, 0, -this.animatedPerkZOffset));
            this.animatedPerk.gameObject.transform.position = targetPosition + forwardOffset;
            // After world placement the local z is forced to -100, with x and y kept.
            this.animatedPerk.gameObject.transform.localPosition = new Vector3(this.animatedPerk.gameObject.transform.localPosition.x, this.animatedPerk.gameObject.transform.localPosition.y, -100);
            this.animatedPerk.Component.Setup(shuffledPerkModel);
            TweenManager.Main.Add(
                this.animatedPerk.gameObject,
                () =>
                {
                    this.animatedPerk.gameObject.SetActive(false);
                    callback();
                },
                new PositionTween(TweenPositionMode.DallatoGlobal, this.NewPerkSlot.gameObject.transform.position + forwardOffset, this.perkAnimationTime, true, this.perkAnimationDynamic.Evaluate));
            // Activated after the tween is registered; the completion callback hides it again
            // before calling back.
            this.animatedPerk.gameObject.SetActive(true);
        }

        protected override void Awake()
        {
            base.Awake();
            this.newPerkButton.clicked += this.OnNewPerkButtonClicked;
            this.oldPerkButton.clicked += this.OnOldPerkButtonClicked;
            this.shuffleButtons.shuffle += this.OnShuffle;
            this.multiplePerkPanel.perkSelected += this.OnPerkFromMultipleSelected;
        }

        public void Setup(Model model)
        {
            this.model = model;
            // Must be set before anything reads NewPerkSlot or SetupStateSwitch.
            this.firstPerkDraw = !model.SlotModel.PerkModel.HasPerk;
            // Shows whatever perk the last draw stored, or none if nothing has been drawn yet.
            newPerk.Component.Setup(this.shuffledPerkModel);
            this.SetupOldPerk(model.SlotModel.PerkModel);
            this.SetupOtherModels(model.OtherSlots);
            this.SetupStateSwitch();
            this.SetupShuffleButtons(model.SlotModel);
        }

        private void Setup(ShuffledPerkModel shuffledPerkModel)
        {
            // Called only when a flight ends: it switches to the confirm state, re-enables
            // shuffling and shows the perk in the target slot.
            this.perkToConfirmStateSwitch.Switch(true);
            this.shuffleButtons.Unlock();
            this.shuffledPerkModel = shuffledPerkModel;
            this.NewPerkSlot.Setup(shuffledPerkModel);
        }

        /// <summary>
        /// On a first draw the drawn perk fills the old slot's element; otherwise it fills the
        /// separate new-perk element.
        /// </summary>
        private GearPerkSlotElement NewPerkSlot { get { return this.firstPerkDraw ? this.oldPerk.Component : this.newPerk.Component; } }

        private void SetupStateSwitch()
        {
            this.oldPerkDrawnStateSwitch.Visible = !this.firstPerkDraw;
            // Repacks the layout after the old-perk view's visibility changes.
            this.perksToChooseLayout.Revalidate();
        }

        private void SetupShuffleButtons(GearPerkSlotModel model)
        {
            this.shuffleButtons.Setup(model);
        }

        private void SetupOtherModels(List<BasePerkModel> otherModels)
        {
            this.lottery.Setup(otherModels);
        }

        private void OnNewPerkButtonClicked()
        {
            if (this.confirm != null)
            {
                this.confirm(this.shuffledPerkModel);
            }
        }

        private void SetupOldPerk(BasePerkModel perk)
        {
            this.oldPerk.Component.Setup(perk);
        }

        private void OnOldPerkButtonClicked()
        {
            // On a first draw this button also confirms. If the slot already holds a perk equal to
            // the drawn one, the window closes first and confirm is still raised.
            if (this.firstPerkDraw)
            {
                if (this.model.SlotModel.PerkModel.HasPerk && this.model.SlotModel.PerkModel.EqualValues(this.shuffledPerkModel))
                {
                    this.OnCloseButtonClicked();    
                }

                this.OnNewPerkButtonClicked();
            }
            else
            {
                // When an old perk existed, this button keeps it by raising cancel.
                if (this.cancel != null)
                {
                    this.cancel();
                }
            }
        }

        private void OnShuffle(Assets.Code.Model.Content.Item.Gear.GearShuffleContentModel shuffleModel)
        {
            if (this.shuffle != null)
            {
                this.shuffle(shuffleModel);
            }
        }

        public class Model
        {
            public GearPerkSlotModel SlotModel;
            public List<BasePerkModel> OtherSlots;
        }

        /// <summary>
        /// Pairs a drawn perk with the world position its element was shown at, which is where the
        /// flight to the slot starts.
        /// </summary>
        public class ChoosenPerkModel
        {
            public ChoosenPerkModel(ShuffledPerkModel perkModel, Vector3 perkPosition)
            {
                PerkModel = perkModel;
                PerkPosition = perkPosition;
            }

            public ShuffledPerkModel PerkModel { get; private set; }

            public Vector3 PerkPosition { get; private set; }
        }
    }
}
