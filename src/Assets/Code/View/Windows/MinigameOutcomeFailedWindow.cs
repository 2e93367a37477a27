/*
 * Shows the result of a failed catch. Setup takes an existing fish object and re-renders it inside
 * the window, then fills the fish info, the restart price button and the size hint. Start plays
 * the fail sound and connects the two button injectors, so their clicks are re-raised as
 * buttonOkClickedEvent and buttonRestartFishingClickedEvent for the owning controller.
 */
namespace Assets.Code.View.Windows
{
    using System;

    using UnityEngine;

    using Assets.Code.Controllers.Animations;
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Model;
    using Assets.Code.Model.Content.Fish;
    using Assets.Code.Model.Content.Price;
    using Assets.Code.Model.Minigame;
    using Assets.Code.Utils;
    using Assets.Code.View.Elements;

    public class MinigameOutcomeFailedWindow : Window
    {
        [SerializeField]
        private FishInfoElement fishInfoElement;

        [SerializeField]
        private ButtonInjector buttonOkInjector;

        [SerializeField]
        private Assets.Code.Gui.TemplatedInjectors.PriceButtonInjector buttonRestartFishingInjector;

        [SerializeField]
        private Dallato.PrefabContent fishPrefabContent;

        [SerializeField]
        private Material fishMaterial;

        [SerializeField]
        private Gui.StateSwitches.FishAtLeastSizeInfoStateSwitch sizeStateSwitch;

        public event Action buttonOkClickedEvent;

        public event Action buttonRestartFishingClickedEvent;

        public void Setup(GameObject fish, FishAnimationController fishAnimationController, FishContentModel fishModel, FailureFishInfoModel failureModel, SinglePriceContentModel restartFishingPrice)
        {
            // Put into idle first so the displayed fish stops its current animation before it is
            // moved.
            fishAnimationController.Idle();

            // Only the first Renderer found in the hierarchy is enabled and given fishMaterial;
            // any other renderers keep their current state and material.
            Renderer renderer = fish.GetComponentInChildren<Renderer>();
            renderer.enabled = true;
            renderer.material = fishMaterial;
            fish.SetLayerRecursively(Layers.UI);
            // The local transform is reset to the origin at unit scale and turned -90 degrees
            // about Y, so where the fish sits in the window depends on the parent it is given
            // next.
            fish.transform.localPosition = Vector3.zero;
            fish.transform.localScale = Vector3.one;
            fish.transform.localRotation = Quaternion.Euler(0, -90, 0);

            this.fishPrefabContent.SetPrefabInstance(fish);

            this.fishInfoElement.Setup(fishModel);
            this.buttonRestartFishingInjector.Setup(restartFishingPrice);
            this.SetupSizeInfo(failureModel);
        }

        private void SetupSizeInfo(FailureFishInfoModel failureModel)
        {
            if (failureModel != null)
            {
                // A non-negative AtLeastSize selects NOT_LESS_THAN. For example, 0 or 3 gives
                // NOT_LESS_THAN, while -1 falls back to BASIC.
                this.sizeStateSwitch.Switch(failureModel.AtLeastSize >= 0 ? Gui.StateSwitches.FishAtLeastSizeInfoStateSwitch.State.NOT_LESS_THAN : Gui.StateSwitches.FishAtLeastSizeInfoStateSwitch.State.BASIC);
            }
            else
            {
                // With no failure model, the OK event is raised straight from Setup. Only handlers
                // subscribed before Setup is called will receive it.
                this.OnButtonOkClicked();
            }
        }

        protected override void Start()
        {
            Sound.PlaySoundEffect(SoundName.FAIL_WINDOW);

            base.Start();
            // The click subscriptions are made here, so the buttons forward nothing until Start
            // has run.
            this.buttonOkInjector.clicked += this.OnButtonOkClicked;
            this.buttonRestartFishingInjector.clicked += OnButtonRestartFishingClicked;
        }

        private void OnButtonOkClicked()
        {
            // An event with no subscribers is null, so each raise is guarded.
            if (this.buttonOkClickedEvent != null)
            {
                this.buttonOkClickedEvent();
            }
        }

        private void OnButtonRestartFishingClicked()
        {
            if (this.buttonRestartFishingClickedEvent != null)
            {
                this.buttonRestartFishingClickedEvent();
            }
        }
    }

}
