/*
 * Championship ranking row built on the generic ranking entry, which reads place, player and score
 * through the overridden properties. On each model change it shows points, fills the gear perk
 * preview and, if enabled, highlights the local player's row, then runs the base refresh.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChampionshipRankingEntryElement : RankingEntryElement<ChampionshipRankingEntryModel>
	{
		[SerializeField]
		private ActivePlayerSlotStateSwitch greenHighlightStateSwitch;

		[SerializeField]
		private PlayerSlotStateSwitch showPointsStateSwitch;

		[SerializeField]
		private GearPerksPreviewElementInjector perkPreview;

		/// <summary>
		/// Must be set before the model changes to take effect, since it is read only inside
		/// OnModelChanged.
		/// </summary>
		private bool showGreenHighlightOnMe;

		protected override int Place
		{
			get
			{
				return model.Place;
			}
		}

		protected override PlayerProfileModel Player
		{
			get
			{
				return model.Player;
			}
		}

		protected override int Score
		{
			get
			{
				return model.Score;
			}
		}

		/// <summary>
		/// Forces the green highlight regardless of which player the row shows.
		/// </summary>
		public void SetPlayerSlot()
		{
			greenHighlightStateSwitch.Switch(ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT);
		}

		public void SetShowGreenHighlightOnMe(bool show)
		{
			showGreenHighlightOnMe = show;
		}

		protected override void OnModelChanged()
		{
			showPointsStateSwitch.Switch(PlayerSlotStateSwitch.State.POINTS_VISIBLE);
			perkPreview.Component.Setup(model.Perks);
			if (showGreenHighlightOnMe)
			{
				// Only rows for the current player turn green, and all others are reset to basic.
				// This runs only when highlighting was enabled.
				greenHighlightStateSwitch.Switch((!model.IsMe) ? ActivePlayerSlotStateSwitch.State.BASIC : ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT);
			}
			base.OnModelChanged();
		}
	}
}
