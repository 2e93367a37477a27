/*
 * Displays one fish of a championship: its name, formatted score, icon, caught and locked states,
 * a content button and a star rating. A null model hides the whole element, and any non-null model
 * shows it again and refreshes every field.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Championship;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChampionshipFishElement : SetupableElement<ChampionshipFishModel>
	{
		[SerializeField]
		private TextContent fishNameText;

		[SerializeField]
		private AssetBundleSpriteQuadContent fishIcon;

		[SerializeField]
		private TextContent fishScoreText;

		[SerializeField]
		private string scoreTranslationId;

		[SerializeField]
		private ChampionshipFishThumbnailStateSwitch fishCaughtStateSwitch;

		[SerializeField]
		private FishElement fishIconButton;

		[SerializeField]
		private ChampionshipWindowFishLockedStateSwitch lockedStateSwitch;

		[SerializeField]
		private StarsPanel starsPanel;

		protected override void OnModelChanged()
		{
			// A null model means there is no fish for this slot, so the object is deactivated
			// instead of being filled.
			if (model == null)
			{
				base.gameObject.SetActive(false);
				return;
			}
			base.gameObject.SetActive(true);
			// The name text receives the model's translation id directly.
			fishNameText.Text = model.TranslationId;
			fishScoreText.Text = Lockit.GetLockit(scoreTranslationId, model.Score);
			// The icon is optional in the prefab and is skipped when not assigned.
			if (fishIcon != null)
			{
				fishIcon.AssetBundleEntryModel = model.IconAssetBundleEntry;
			}
			// Unseen fish show the locked state, and caught fish show the caught thumbnail state.
			fishCaughtStateSwitch.Switch((!model.WasCatch) ? ChampionshipFishThumbnailStateSwitch.State.BASIC : ChampionshipFishThumbnailStateSwitch.State.FISH_CAUGHT);
			lockedStateSwitch.Switch((!model.Visible) ? ChampionshipWindowFishLockedStateSwitch.State.FISH_LOCKED : ChampionshipWindowFishLockedStateSwitch.State.BASIC);
			fishIconButton.Setup(model.ContentModel);
			// A fish with no size category shows zero stars.
			starsPanel.Setup((model.SizeCategory == null) ? 0 : model.SizeCategory.StarsCount);
		}

		/// <summary>
		/// Returns true so model changes are still applied while the element is inactive. This
		/// element deactivates itself on a null model, and a later model must be able to re-enable
		/// it.
		/// </summary>
		protected override bool OnModelChangedEvenIfNonAcitve()
		{
			return true;
		}
	}
}
