/*
 * Base class for a ranking row. Subclasses supply place, player and score from their own model
 * type. On each model change the base pushes these values into the player element, the place badge
 * and a localized score text.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public abstract class RankingEntryElement<T> : SetupableElement<T> where T : class
	{
		// ================================================================================================================
		[SerializeField]
		private RankingPlaceElementInjector placeElementInjector = null;
		[SerializeField]
		private PlayerElement playerElement = null;
		[SerializeField]
		private TextContent scoreText = null;
		[SerializeField]
		private string scoreTranslationId = null;
		// ================================================================================================================
		protected abstract int Place { get; }
        /// <summary>
        /// The abstract getters are read only inside OnModelChanged, after the model has been
        /// stored.
        /// </summary>
        protected abstract PlayerProfileModel Player { get; }
		protected abstract int Score { get; }
		// ================================================================================================================
        protected override void OnModelChanged()
		{
			playerElement.Setup(Player);
			placeElementInjector.Component.Setup(Place);

			// The score is passed as an argument to the localized text named by
			// scoreTranslationId.
			scoreText.Text = Lockit.GetLockit(scoreTranslationId, Score);
		}
		// ================================================================================================================
        public void AllowTapPlayer(bool allow)
		{
			// Forwards to the player element; model reloads do not change this setting.
			playerElement.AllowTapPlayer(allow);
		}
		// ================================================================================================================
	}
}
