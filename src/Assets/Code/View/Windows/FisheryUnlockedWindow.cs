/*
 * Announces a newly unlocked fishery by showing its small icon and name, and the first reward
 * booster if there is one. The go-to-fishery button is wired in Awake and reaches listeners only
 * through the goToNextFishery event. Setup needs a Model whose fishery and booster list are set.
 */
namespace Assets.Code.View.Windows
{
    using Assets.Code.Gui;
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Model.Player;

    using System.Collections.Generic;

    using UnityEngine;

    using Content = Dallato.Content;
    using LockitTextContent = Dallato.LockitTextContent;
    using Root = Dallato.Root;

    public class FisheryUnlockedWindow : Window, Dallato.ISetupable<FisheryUnlockedWindow.Model>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent currentFisheryIcon;

        [SerializeField]
        private AssetBundleSpriteQuadContent boosterIcon;

        [SerializeField]
        private LockitTextContent fisheryName;

        [SerializeField]
        private LockitTextContent boosterName;

        [SerializeField]
        private ButtonInjector goToFisheryButton;

        public event System.Action goToNextFishery;

        public void Setup(Model data1)
        {
            this.currentFisheryIcon.AssetBundleEntryModel = data1.UnlockedFishery.SmallIcon;
            this.fisheryName.Text = data1.UnlockedFishery.TranslationId;
            // Only the first booster is shown. With an empty list the booster icon and name are
            // hidden, and a null list throws here.
            if (data1.RewardBoosters.Count > 0)
            {
                this.boosterIcon.AssetBundleEntryModel = data1.RewardBoosters[0].LargeIcon;
                this.boosterName.Text = data1.RewardBoosters[0].TranslationId;
            }
            else 
            {
                this.boosterIcon.gameObject.SetActive(false);
                this.boosterName.gameObject.SetActive(false);
            }            
        }

        public class Model
        {
            public FisheryModel UnlockedFishery;
            public IList<BoosterModel> RewardBoosters;
        }

        protected override void Awake()
        {
            base.Awake();
            // Wired in Awake, so the button works whether or not Setup has run.
            goToFisheryButton.clicked += GoToNextFishery;
        }

        private void GoToNextFishery() 
        {
            // With no subscriber the click does nothing.
            if(goToNextFishery != null)
            {
                goToNextFishery();
            }
        }
    }
}
