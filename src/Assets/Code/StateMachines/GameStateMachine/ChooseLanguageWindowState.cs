/*
 * Language picker. Choosing a language saves its code to player preferences and switches to a
 * reload window with fixed title and message translation ids. BeforeClose raises closed with the
 * chosen language, which is null if nothing was chosen.
 */
using System;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseLanguageWindowState : WindowState<ChooseLanguageWindow, ChooseLanguageWindow.Model>
	{
		private LanguageContentModel chosenLanguage;

		public event Action<LanguageContentModel> closed;

		/// <summary>
		/// Translation ids for the reload window's title and message.
		/// </summary>
		private const string reloadTileTranslationId = "languageChanged";
		private const string reloadMessageTranslationId = "languageChangedMessage";

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.languageSelected -= OnLanguageChosen;
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.languageSelected += OnLanguageChosen;
		}

		private void OnLanguageChosen(LanguageContentModel model)
		{
			chosenLanguage = model;

			// Only the code goes into preferences. The full model is kept in chosenLanguage for
			// the closed event.
			Game.PlayerPreferencesManager.Preferences.Language = model.Code;

			// The reload window is opened with ChangeState, so it takes this state's place.
			ReloadWindowState reloadWindowState = ChangeState<ReloadWindowState>();

			reloadWindowState.Setup(new ReloadWindow.Model
				{
					titleTranslationId = reloadTileTranslationId, 
					messageTranslationId = reloadMessageTranslationId, 
					logMessage = "language changed"
				});
		}

		protected override void BeforeClose()
		{
			base.BeforeClose();

			if (closed != null)
			{
				closed(chosenLanguage);
			}
		}
	}
}
