/*
 * Fills one fishery slot of a profile progress view from a FisheryModel, choosing between two
 * layouts by model.IsUnlocked. An unlocked fishery shows its conditions, gear icons, premium
 * state, progress percentage, perks and gear name, while a locked one shows only its unlock level
 * and its own icon.
 */
using System.Collections.Generic;

using UnityEngine;

using Assets.Code.View.Elements;
using Assets.Code.Model.Player;
using Dallato;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;


namespace Assets.Code.Gui
{
    public class ProfileProgressSlotElement : SetupableElement<FisheryModel>
    {
        [SerializeField]
        private LockitTextContent fisheryNameText;

        [SerializeField]
        private List<ProfileProgressConditionElementInjector> conditionElements;

        [SerializeField]
        private FisheryLevelLockStateSwitch lockedStateSwitch;

        [SerializeField]
        private AssetBundleSpriteQuadContent rodIcon;

        [SerializeField]
        private ProgressBar fisheryProgressBar;

        [SerializeField]
        private TextContent fisheryUnlockLevel;

        [SerializeField]
        private PremiumGearStateSwitch premiumStateSwitch;

        [SerializeField]
        private GearPerksPreviewElementInjector perks;

        [SerializeField]
        private AssetBundleSpriteQuadContent fisheryIcon;

        [SerializeField]
        private AssetBundleSpriteQuadContent fisheryLockedIcon;

        [SerializeField]
        private LockitTextContent gearId;

        /// <summary>
        /// The two branches write separate sets of widgets, so a slot switched to locked leaves the
        /// unlocked-only widgets with whatever a previous unlocked setup wrote.
        /// </summary>
        protected override void OnModelChanged()
        {            
            fisheryNameText.Text = model.TranslationId;

            if (model.IsUnlocked)
            {
                lockedStateSwitch.Switch(FisheryLevelLockStateSwitch.State.BASIC);
                // Every injected condition element receives the same fishery model and reads what
                // it needs from it.
                conditionElements.ForEach(e => e.Component.Setup(this.model));
                rodIcon.AssetBundleEntryModel = model.GearModel.ContestIcon;
                fisheryIcon.AssetBundleEntryModel = model.SmallIcon;

                premiumStateSwitch.Switch(model.GearModel.IsPremium ? PremiumGearStateSwitch.State.PREMIUM : PremiumGearStateSwitch.State.BASIC);

                // ProgressValue is treated as a fraction and shown as a whole percentage: 0.456
                // becomes 45.6 and rounds to 46.
                fisheryProgressBar.CurrentValue = Mathf.RoundToInt( 100f * model.ProgressValue );

                perks.Component.Setup(model.GearModel.Perks);

                gearId.Text = model.GearModel.TranslationId;
            }
            else
            {
                lockedStateSwitch.Switch(FisheryLevelLockStateSwitch.State.LEVEL_LOCK);
                fisheryUnlockLevel.Text = model.MinimalLevel.ToString();
                fisheryLockedIcon.AssetBundleEntryModel = model.SmallIcon;
            }
        }
    }
}
