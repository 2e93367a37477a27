/*
 * Fills one page of a swipeable gear view from a gear model and its fishery model, and passes
 * upgrade button clicks on as gearUpgrade. Setup stores both models and then runs each Setup
 * helper, all of which read those fields, so Setup must be called before the panel is shown. The
 * helpers fill in icons, localized names, the proficiency progress bar with upgrade numbers, bonus
 * percentages and the premium state. modelCount and modelIndex go only to the swipe navigation.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPanel : MonoBehaviour
	{
		/// <summary>
		/// Raised with no arguments, so a listener must already know which gear this panel shows.
		/// </summary>
		public event Action gearUpgrade = delegate{};

		[SerializeField]
		private AssetBundleSpriteQuadContent fisheryIcon;
		[SerializeField]
		private LockitTextContent fisheryNameText;

		[SerializeField]
		private AssetBundleSpriteQuadContent rodIcon;
		[SerializeField]
		private LockitTextContent rodNameText;

		[SerializeField]
		private ProgressBar progressBar;
		[SerializeField]
		private TextContent maxWeightText;
		[SerializeField]
		private TextContent maxSpeedText;
        [SerializeField]
        private PremiumGearStateSwitch premiumStateSwitch;
        [SerializeField]
        private PriceButtonInjector upgradeGearButton;
		[SerializeField]
		private SwipeNavigation swipeNavitation;
		[SerializeField]
		private GearWindowFisheryAvailableStateSwitch fisheryAvailableStateSwitch;
		[SerializeField]
		private TextContent currentUpgradeNumberText;
		[SerializeField]
		private TextContent nextUpgradeNumberText;
		[SerializeField]
		private GearMaxLevelStateSwitch maxLevelStateSwitch;

		[SerializeField]
		private TextContent lockedText;
		[SerializeField]
		private string lockedTextTranslationId;

		[SerializeField]
		private TextContent proGearText;
		[SerializeField]
		private string proGearTextTranslationId;

        private GearModel gearModel;
        private FisheryModel fisheryModel;

        private void Awake()
        {
            // Subscribed once in Awake, so calling Setup again for new models adds no duplicate
            // handlers.
            upgradeGearButton.clicked += OnGearUpgradeButtonClicked;
        }

        public void Setup(GearModel gearModel, FisheryModel fisheryModel, int modelCount, int modelIndex)
        {
            this.gearModel = gearModel;
            this.fisheryModel = fisheryModel;

            SetupIcons();
            SetupNames();
            SetupProgress();
            SetupBonus();
            SetupPremiumStateSwitch();

			swipeNavitation.Setup(modelCount, modelIndex);

			// A locked fishery falls back to the BASIC state.
			fisheryAvailableStateSwitch.Switch(fisheryModel.IsUnlocked ? 
			                                   GearWindowFisheryAvailableStateSwitch.State.AVAILABLE : GearWindowFisheryAvailableStateSwitch.State.BASIC);
		}

		private void SetupIcons()
		{
			rodIcon.AssetBundleEntryModel = gearModel.LargeIcon;
			fisheryIcon.AssetBundleEntryModel = fisheryModel.SmallIcon;
		}

		private void SetupNames()
		{
			rodNameText.Text = gearModel.TranslationId;
			fisheryNameText.Text = fisheryModel.TranslationId;

			// The locked text is formatted with the fishery's minimal level, and the pro-gear text
			// with the premium proficiency multiplier.
			lockedText.Text = Lockit.GetLockit(lockedTextTranslationId, fisheryModel.MinimalLevel);
			proGearText.Text = Lockit.GetLockit(proGearTextTranslationId, gearModel.PremiumProfficiencyMultiplier);
		}

        private void SetupProgress()
        {
            // The bar runs from the current upgrade's threshold to the next one's, so it shows
            // progress within one step; with thresholds 100 and 250, 175 points fills half the
            // bar.
            progressBar.MinValue = gearModel.CurrentUpgrade.ProfficiencyNeeded;
            progressBar.MaxValue = gearModel.NextUpgrade.ProfficiencyNeeded;
            progressBar.CurrentValue = gearModel.ProfficencyPoints;

			// Indices start at zero, so index 0 is shown as upgrade 1.
			currentUpgradeNumberText.Text = (gearModel.CurrentUpgradeIndex + 1).ToString ();
			nextUpgradeNumberText.Text = (gearModel.NextUpgradeIndex + 1).ToString ();

			// Max level is taken from the points reaching the next threshold, not from the upgrade
			// indices.
			maxLevelStateSwitch.Switch (progressBar.CurrentValue >= progressBar.MaxValue ? 
			                            GearMaxLevelStateSwitch.State.MAX_LEVEL : GearMaxLevelStateSwitch.State.BASIC);
        }

		private void SetupBonus()
		{
			// Both bonuses come from the current upgrade: maxWeightText shows ProbabilityBonus and
			// maxSpeedText shows DamageBonus.
			maxWeightText.Text = gearModel.CurrentUpgrade.ProbabilityBonus + "%";
			maxSpeedText.Text = gearModel.CurrentUpgrade.DamageBonus + "%";
		}

		private void SetupPremiumStateSwitch()
		{
			if (gearModel.IsPremium)
			{
                premiumStateSwitch.Switch(PremiumGearStateSwitch.State.PREMIUM);
			}
			else
			{
                premiumStateSwitch.Switch(PremiumGearStateSwitch.State.REGULAR);
                // Only non-premium gear sets a button price; for premium gear the button keeps its
                // last value.
                upgradeGearButton.Setup(gearModel.PremiumUpgradePrice.DefaultPrice);
            }
		}

		private void OnGearUpgradeButtonClicked()
		{
			gearUpgrade();
		}
	}
}
